/*
 * Decimal Stan held for one KlientID, as listed in KartaTowaruDTO.StanUDostawcow.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class StanUKlientaDTO : BaseDTO
    {
        public int KlientID { get; set; }
        public decimal Stan { get; set; }
    }
}
