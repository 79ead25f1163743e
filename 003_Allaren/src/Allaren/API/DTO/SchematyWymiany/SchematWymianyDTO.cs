using TBS.Data.Core;

namespace Allaren.API.DTO.SchematyWymiany
{
    /// <summary>
	/// Schemat wymiany.
	/// </summary>
    public class SchematWymianyDTO
    {
        /// <summary>
        /// Identyfikator rekordu.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Klucz ustawień.
        /// </summary>
        public string KluczUstawien { get; set; }

        /// <summary>
        /// URI kontrolera.
        /// </summary>
        public string URIKontrolera { get; set; }
    }
}
