/*
 * Extends DaneLogowaniaDTO with Klient and Pracownik credentials, and Zaloguj sends it whole.
 */
namespace Allaren.API.DTO.Autoryzacja
{
    public class LogowanieAPIDTO : DaneLogowaniaDTO
    {
        public string KlientHaslo { get; set; }

        public string KlientKod { get; set; }

        public string PracownikHaslo { get; set; }

        public string PracownikLogin { get; set; }
    }
}
