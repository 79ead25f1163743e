/*
 * One decimal Kurs for the currency given by Waluta.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class KursWalutyDTO : BaseDTO
    {
        public decimal Kurs { get; set; }
        public RekordDTO Waluta { get; set; }
    }
}
