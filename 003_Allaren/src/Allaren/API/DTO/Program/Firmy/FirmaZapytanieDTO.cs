/*
 * Lists companies, optionally limited to the given IDs.
 */
namespace Allaren.API.DTO.Program.Firmy
{
    public class FirmaZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public int[] ID { get; set; }
    }
}
