/*
 * Describes an employee's app shortcut: name, address and an optional group given by GrupaID, with
 * GrupaNazwa for display.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteSkrotAplikacjiDTO
    {
        public int ID { get; set; }
        public int PracownikID { get; set; }

        public int? GrupaID { get; set; }

        public string Nazwa { get; set; }

        public string Adres { get; set; }

        public string GrupaNazwa { get; set; }
    }
}
