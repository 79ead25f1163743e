/*
 * Filters construction structures by code, name, product record, a current-only flag and version;
 * every filter may be left null.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class StrukturaKonstrukcyjnaZapytanieDTO
    {
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        /// <summary>
        /// Rekord, wg którego mają być filtrowane dane
        /// </summary>
        public SzukanyRekordDTO Towar { get; set; }
        public bool? TylkoAktualne { get; set; }
        public int? Wersja { get; set; }
    }
}
