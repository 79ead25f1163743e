/*
 * A worker group with its code and name, the IDs of its parent and child groups, and the IDs of
 * its member workers.
 */
namespace Allaren.API.DTO.Pracownicy
{
    public class GrupaDTO : BaseDTO
    {
        public int ID { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public int[] Rodzice { get; set; }
        public int[] Dzieci { get; set; }
        public int[] Pracownicy { get; set; }
    }
}
