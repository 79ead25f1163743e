/*
 * Creates a shortcut for an employee with a name and an address; GrupaID is nullable, so no group
 * need be given.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteSkrotAplikacjiNowyDTO
    {
        public int PracownikID { get; set; }
        public int? GrupaID { get; set; }
        public string Nazwa { get; set; }
        public string Adres { get; set; }
    }
}
