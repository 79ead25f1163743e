/*
 * Extends ZlecenieDTO with three non-nullable counters.
 */
namespace Allaren.API.DTO.Bazowe
{
    public class ZleceniePodsumowanieDTO : ZlecenieDTO
    {
        public int LiczbaAnulowanych { get; set; }

        public int LiczbaWRealizacji { get; set; }

        public int LiczbaWykonanych { get; set; }
    }
}
