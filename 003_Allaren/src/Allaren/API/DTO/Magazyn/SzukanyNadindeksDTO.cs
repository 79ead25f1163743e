/*
 * Nadindeks criteria: an optional NadindeksID, an optional SzukanyRodzajNadindeksu kind and a
 * Sufiks string.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class SzukanyNadindeksDTO
    {
        public int? NadindeksID { get; set; }
        public SzukanyRodzajNadindeksu? Rodzaj { get; set; }
        public string Sufiks { get; set; }
    }
}
