/*
 * Holds the settings for one document kind, keyed by RodzajDokumentu and listed in
 * AllarenLiteUstawieniaDTO.WspieraneRodzajeDokumentowUstawienia.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteRodzajDokumentuUstawieniaDTO
    {
        public int RodzajDokumentu { get; set; }
        
        /// <summary>
        /// Gives the warehouse preselected for documents of this kind; it is nullable, so none need
        /// be set.
        /// </summary>
        public int? DomyslnyMagazynID { get; set; }

        /// <summary>
        /// Jeżeli <paramref name="true"/> w przypadku wskazania przez użytkownika zakończenia edycji dokumentu, jeżeli wymagane jest podpisanie dokumentu,
        /// zostanie otwarty ekran do podpisania dokumentu. Natomiast jeżeli <paramref name="false"/>, po wybraniu zakończenia edycji dokumentu zostanie wyświetlona kontrolka do uzupełniania parametrów wydruków.
        /// </summary>
        public bool UzywajKontrolkiPodpisuPrzyZamknieciuDokumentu { get; set; }
    }
}
