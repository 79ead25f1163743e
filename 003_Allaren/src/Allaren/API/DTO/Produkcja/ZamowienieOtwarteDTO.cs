/*
 * Defines the editable fields of an open order on top of ZlecenieDTO. The new, update and summary
 * forms all inherit it, so a property added here reaches every one of them.
 */
using System;
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.Produkcja
{
    public class ZamowienieOtwarteDTO : ZlecenieDTO
    {
        /// <summary>
        ///     Termin wykonania zlecenia.
        /// </summary>
        public DateTime? DataTerminZakonczenia { get; set; }
        /// <summary>
        ///     Telefon lub email kontaktowy w zwiazku ze zleceniami
        /// </summary>
        public virtual string Kontakt { get; set; }
        /// <summary>
        ///     ID obiektu reprezentującego kontrahenta na którego rzecz jest wykonywane zlecenie
        /// </summary>
        public int? OdbiorcaID { get; set; }
        /// <summary>
        /// Nullable like OdbiorcaID and ZlecajacyID, so it can be left out of a request instead of
        /// sending 0.
        /// </summary>
        public int? OdpowiedzialnyID { get; set; }
        /// <summary>
        ///     ID rodzaju zlecenia
        /// </summary>
        public virtual int? RodzajZleceniaID { get; set; }
        /// <summary>
        ///     ID obiektu reprezentującego kontrahenta od którego przyjęto zlecenie
        /// </summary>
        public int? ZlecajacyID { get; set; }
    }
}
