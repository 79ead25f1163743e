/*
 * Update payload for a workstation assignment of a technology operation: the shared settings plus
 * the record ID and optional operation and workstation links.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class StanowiskoOperacjiAktualizacjaDTO : StanowiskoOperacjiBaseDTO
    {
        public int ID { get; set; }
        /// <summary>
        /// ID operacji technologicznej
        /// </summary>
        public int? OperacjaTechnologicznaID { get; set; }
        /// <summary>
        /// Stanowisko dla operacji
        /// </summary>
        public int? StanowiskoID { get; set; }
    }
}
