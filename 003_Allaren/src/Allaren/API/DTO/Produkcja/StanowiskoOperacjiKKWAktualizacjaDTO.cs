/*
 * Update payload for a workstation assignment of a KKW operation: the shared settings plus the
 * record ID and optional operation and workstation IDs.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class StanowiskoOperacjiKKWAktualizacjaDTO : StanowiskoOperacjiBaseDTO
    {
        public int ID { get; set; }
        /// <summary>
        /// ID operacji KKW
        /// </summary>
        public int? OperacjaKKWID { get; set; }
        /// <summary>
        /// Stanowisko dla operacji
        /// </summary>
        public int? StanowiskoID { get; set; }
    }
}
