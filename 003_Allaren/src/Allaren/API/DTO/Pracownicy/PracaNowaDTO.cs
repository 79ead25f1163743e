/*
 * Creates a work-time record for a worker against one linked object, given by register type and
 * ID.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// All three fields are plain ints, and ObiektPowiazanyID means nothing without
    /// ObiektPowiazanyDataType.
    /// </summary>
    public class PracaNowaDTO
    {
        /// <summary>
        /// Typ rejestru obiektu z którym jest powiązany wywyiezl.
        /// </summary>
        public int ObiektPowiazanyDataType { get; set; }
        /// <summary>
        /// Identyfikator obiektu z którym jest powiązany danych wywyiezl. Używaj tylko
        /// razem z ObiektPowiazanyDataType
        /// </summary>
        public int ObiektPowiazanyID { get; set; }
        /// <summary>
        /// Identyfikator pracownika do którego należy data operacji
        /// </summary>
        public int PracownikID { get; set; }
    }
    
    
}
