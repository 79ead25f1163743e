/*
 * Combines Klient and Towar references with RodzajDokumentu, which is passed as a string rather
 * than an ID.
 */
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.DB
{
    public class SzukaneWartosciDowolnePozycjiDokumentu : BaseDTO
    {
        public SzukanyRekordDTO Klient { get; set; }
        public string RodzajDokumentu { get; set; }
        public SzukanyRekordDTO Towar { get; set; }
    }
}
