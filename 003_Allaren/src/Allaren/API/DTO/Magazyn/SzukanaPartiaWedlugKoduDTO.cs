/*
 * Looks up a batch by a single Kod string.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class SzukanaPartiaWedlugKoduDTO
    {
        public string Kod { get; set; }
    }
}
