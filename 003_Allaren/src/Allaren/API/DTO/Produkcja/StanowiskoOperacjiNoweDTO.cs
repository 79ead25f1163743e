/*
 * New workstation assignment for a technology operation. The technology, operation and workstation
 * IDs are plain ints, so a missing value arrives as 0.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class StanowiskoOperacjiNoweDTO : StanowiskoOperacjiBaseDTO
    {
        /// <summary>
        /// ID operacji technologicznej
        /// </summary>
        public int OperacjaTechnologicznaID { get; set; }
        /// <summary>
        /// Stanowisko dla operacji
        /// </summary>
        public int StanowiskoID { get; set; }
        /// <summary>
        /// ID technologii
        /// </summary>
        public int TechnologiaID { get; set; }
    }
}
