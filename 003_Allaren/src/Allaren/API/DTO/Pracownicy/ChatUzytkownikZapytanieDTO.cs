/*
 * Asks for the chat status of the workers listed in PracownicyID.
 */
namespace Allaren.API.DTO.Pracownicy
{
    public class ChatUzytkownikZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        /// <summary>
        ///     Tablica identyfikatorów pracowników których statusy należy zapytać
        /// </summary>
        public int[] PracownicyID { get; set; }
    }
}
