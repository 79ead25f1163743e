/*
 * Adds three int counters, LiczbaAnulowanych, LiczbaWRealizacji and LiczbaWykonanych, to AkcjaDTO.
 */
namespace Allaren.API.DTO.CRM
{
    public class AkcjaPodsumowanieDTO : AkcjaDTO
    {
        public int LiczbaAnulowanych { get; set; }
        public int LiczbaWRealizacji { get; set; }
        public int LiczbaWykonanych { get; set; }
    }
}
