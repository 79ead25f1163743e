/*
 * Pairs a CennikDTO before the discount with one after it, plus the Jednostka record and the
 * decimal ProcentRabatu.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class CenaDlaKlientaDTO : BaseDTO
    {
        public CennikDTO CennikPoRabacie { get; set; }
        public CennikDTO CennikPrzedRabatem { get; set; }
        public RekordDTO Jednostka { get; set; }
        public decimal ProcentRabatu { get; set; }
    }
}
