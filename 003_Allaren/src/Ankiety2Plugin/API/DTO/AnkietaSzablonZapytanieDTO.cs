#region Zakres using

using System;
using Allaren.API.DTO;

#endregion Zakres using

namespace Ankiety2Plugin.API.DTO
{
    /// <summary>
    /// Template list query. It inherits the paging and range settings of the base list query.
    /// </summary>
    public class AnkietaSzablonZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        /// <summary>
        ///     Data obowiązywania szablonu/ankiety
        /// </summary>
        public DateTime? Data { get; set; }

        /// <summary>
        ///     ID odczytywanego szablonu. Jeżeli ustawione na rozsądną wartość (nie null i nie 0) zostanie wykorzystane do filtrowania
        ///     wyników zamiast <see cref="DTO.ListaDostosowanaZapytanieDTO.ZakresWartosci" />
        /// </summary>
        public int? ID { get; set; }

        /// <summary>
        ///     ID szablonów ankiet, które nie powinny zostać pobrane w wyniku
        /// </summary>
        public int[] WykluczoneSzablonyID { get; set; }
    }
}
