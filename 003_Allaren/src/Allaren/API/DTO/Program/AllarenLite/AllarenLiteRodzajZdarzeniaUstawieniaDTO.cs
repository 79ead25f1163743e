/*
 * Holds the settings for one event kind, listed in
 * AllarenLiteUstawieniaDTO.WspieraneRodzajeZdarzenUstawienia. RodzajZdarzenia holds the event kind
 * ID, and UzywajKontrolkiPodpisu picks the screen shown when editing ends: signature or
 * parameters.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteRodzajZdarzeniaUstawieniaDTO
    {
        /// <summary>
        /// Id zdarzenia z Navigatora: <see cref="CRM.ZdarzenieRodzajDTO.ID"/>
        /// </summary>
        public int RodzajZdarzenia { get; set; }

        /// <summary>
        /// Jeżeli <paramref name="true"/> w przypadku wskazania przez użytkownika zakończenia edycji zdarzenia,
        /// zostanie otwarty ekran do podpisania zdarzenia.
        /// Natomiast jeżeli <paramref name="false"/>, po wybraniu zakończenia edycji dokumentu zostanie wyświetlona kontrolka do uzupełniania parametrów.
        /// </summary>
        public bool UzywajKontrolkiPodpisu { get; set; }
    }
}
