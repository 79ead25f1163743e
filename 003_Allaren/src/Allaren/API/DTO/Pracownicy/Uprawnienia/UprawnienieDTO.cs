/*
 * One permission result: its type, an optional subkind, and whether the user holds it.
 */
using Allaren.API.DTO.Pracownicy.Uprawnienia;

namespace Allaren.API.DTO.Pracownicy.Uprawnienia
{
    /// <summary>
    /// Typ and Rodzaj mirror the fields of UprawnienieSzukaneDTO. Wartosc is a plain bool, so each
    /// result is a yes or a no.
    /// </summary>
    public class UprawnienieDTO
    {
        /// <summary>
        ///   Podrodzaj uprawnienia należy do podano szczegóły znajdują się w wyliczeniu
        ///   na kliencie AppHelersEnums
        /// </summary>
        public int? Rodzaj { get; set; }
        /// <summary>
        ///     Typ danego uprawnienia. Uprawnienia o tym smy typie powiązane są np.: działami
        ///     , raportami lub transakcjami.
        /// </summary>
        public UprawnienieTyp Typ { get; set; }
        /// <summary>
        ///     Wartość informuje czy użytkownik posiada dostęp użytkownik na daną operacje
        ///     co jest uznawane na true lub false. 
        /// </summary>
        public bool Wartosc { get; set; }
    }
}
