/*
 * Creates a material line in a technology: TechnologiaID is required and the operation link is
 * optional.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class MaterialowkaTechnologiiNowaDTO : MaterialowkaNowaDTO
    {
        /// <summary>
        /// ID operacji technologicznej dla operacji technologii
        /// </summary>
        public int? OperacjaTechnologicznaID { get; set; }
        public int TechnologiaID { get; set; }
    }
}
