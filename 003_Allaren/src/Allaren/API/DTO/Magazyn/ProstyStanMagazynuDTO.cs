/*
 * Stock of one MagazynID expressed as the string ProstyStan, not as a number.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class ProstyStanMagazynuDTO
    {
        public int MagazynID { get; set; }
        public string ProstyStan { get; set; }
    }
}
