/*
 * Groups Towar, Klient and Waluta references with a decimal Ilosc, a nullable WalutaKurs and
 * UstawianaWartoscDowolnaDTO free values.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.WartosciDowolne;

namespace Allaren.API.DTO.Dokumenty
{
    public class WycenaZapytanieDTO : BaseDTO
    {
        public decimal Ilosc { get; set; }
        public Allaren.API.DTO.SzukanyRekordDTO Klient { get; set; }
        public Allaren.API.DTO.SzukanyRekordDTO Towar { get; set; }
        public Allaren.API.DTO.SzukanyRekordDTO Waluta { get; set; }
        public decimal? WalutaKurs { get; set; }
        public UstawianaWartoscDowolnaDTO[] WartosciDowolne { get; set; }
    }
}
