/*
 * Pairs a NadindeksID with its Sufix string.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class NadindeksInformacjaDTO
    {
        public int NadindeksID { get; set; }
        public string Sufix { get; set; }
    }
}
