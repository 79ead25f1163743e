/*
 * New workstation assignment for a KKW operation. The card, operation and workstation IDs are
 * plain ints, so a missing value arrives as 0.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class StanowiskoOperacjiKKWNoweDTO : StanowiskoOperacjiBaseDTO
    {
        /// <summary>
        /// ID karty kontroli wykonania
        /// </summary>
        public int KKWID { get; set; }
        /// <summary>
        /// ID operacji KKW
        /// </summary>
        public int OperacjaKKWID { get; set; }
        /// <summary>
        /// Stanowisko dla operacji
        /// </summary>
        public int StanowiskoID { get; set; }
    }
}
