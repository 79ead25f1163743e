/*
 * Carries net, gross and CenaZero prices, a discount as both UpustKwota and UpustProcent, a Cecha
 * and a Nazwa, and a Waluta with its WalutaKurs.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class WycenaDTO : BaseDTO
    {
        public string Cecha { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaZero { get; set; }
        public string Nazwa { get; set; }
        public decimal UpustKwota { get; set; }
        public decimal UpustProcent { get; set; }
        public RekordDTO Waluta { get; set; }
        public decimal WalutaKurs { get; set; }
    }
}
