/*
 * Describes a named group of shortcuts that belongs to one employee.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteSkrotAplikacjiGrupaDTO
    {
        public int ID { get; set; }
        public int PracownikID { get; set; }
        public string Nazwa { get; set; }
    }
}
