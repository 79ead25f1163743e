/*
 * Describes a chat user: ID, login, display name, and two flags saying whether the user has an
 * open session in each of the two client kinds.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// Both flags are plain bools, so false stands for no open session of that kind.
    /// </summary>
    public class ChatUzytkownikDTO
    {
        /// <summary>
        /// Czy użytkownik ma otwartą co najmniej jedną sesję Veno
        /// </summary>
        public bool AktualnieZalogowanyAllaren { get; set; }
        /// <summary>
        /// Czy użytkownik ma otwartą co najmniej jedną sesję Allaren Phone
        /// </summary>
        public bool AktualnieZalogowanyAllarenPhone { get; set; }
        /// <summary>
        /// Unikalny identyfikator rekordu
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Login pracownika
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// Nazwisko Imie pracownika
        /// </summary>
        public string NazwiskoImie { get; set; }
    }
}
