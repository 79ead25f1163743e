using TBS.Data.Core;

namespace Allaren.API.DTO.Statusy
{
    /// <summary>
    /// Ustawienie statusu.
    /// </summary>
    public class StatusUstawienieDTO : BaseDTO
    {
        /// <summary>
        /// Identyfikator obiektu.
        /// </summary>
        public int ObiektID { get; set; }

        /// <summary>
        /// Opis.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Identyfikator statusu.
        /// </summary>
        public int StatusID { get; set; }

        /// <summary>
        /// Typ danych obiektu.
        /// </summary>
        public TypDanychRekordu TypDanych { get; set; }
    }
}
