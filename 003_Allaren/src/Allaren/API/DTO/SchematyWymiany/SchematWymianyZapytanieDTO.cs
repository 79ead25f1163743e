using TBS.Data.Core;

namespace Allaren.API.DTO.SchematyWymiany
{
    /// <summary>
	/// Zapytanie o schematy wymiany.
	/// </summary>
    public class SchematWymianyZapytanieDTO : ListaZapytanieDTO
    {
        /// <summary>
        /// Identyfikator rekordu.
        /// </summary>
        public int? ID { get; set; }
    }
}
