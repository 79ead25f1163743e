/*
 * One message recipient, given as a single ID whose meaning depends on Typ.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// A department or group recipient reaches every worker in it, so one entry can fan out to many
    /// people.
    /// </summary>
    public class ChatOdbiorcaWiadomosciDTO
    {
        /// <summary>
        /// ID odbiorcy wiadomości możliwe są trzy typy tego identyfikatora
        /// 1. ID pracownika
        /// 2. ID działu - wiadomość adresowana do wszystkich pracowników z danego działu
        /// 3. ID grupy - wiadomośc adresowana do wszystkich pracowników posiadających przypisanie do danej grupy.
        ///               Dotyczy to wszelkich przypisan pracownika i grup.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Typ uczestnika konwersacji
        /// </summary>
        public ChatKonwersacjaUczestnikTyp Typ { get; set; }
    }
}
