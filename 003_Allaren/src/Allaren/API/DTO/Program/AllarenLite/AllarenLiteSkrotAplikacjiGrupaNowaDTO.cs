/*
 * Creates a shortcut group from an owner employee ID and a name.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteSkrotAplikacjiGrupaNowaDTO
    {
        public int PracownikID { get; set; }
        public string Nazwa { get; set; }
    }
}
