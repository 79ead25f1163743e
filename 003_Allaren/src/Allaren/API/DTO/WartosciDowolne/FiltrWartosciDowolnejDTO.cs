using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Filtr dla obiektu wartość dowolna.
    /// </summary>
    public class FiltrWartosciDowolnejDTO : BaseDTO
    {
        /// <summary>
        /// Typ danych obiektu wartość dowolna definiujący filtr.
        /// </summary>
        public TypDanychRekordu TypDanych { get; set; }

        /// <summary>
        /// Wartość obiektu wartość dowolna definiującego filtr.
        /// </summary>
        public string Wartosc { get; set; }
    }
}
