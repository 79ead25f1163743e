/*
 * Updates a technology's material line, adding only an optional link to one of its technological
 * operations.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class MaterialowkaTechnologiiAktualizacjaDTO : MaterialowkaAktualizacjaDTO
    {
        /// <summary>
        /// ID operacji technologicznej dla operacji technologii
        /// </summary>
        public int? OperacjaTechnologicznaID { get; set; }
    }
}
