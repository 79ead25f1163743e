/*
 * Holds the fields shared by costing material requests: unit price, fixed cost, tool multiple,
 * description, script code, and links to a labour entry and a tool workstation.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class MaterialowkaKalkulacjiBaseDTO
    {
        public decimal? CenaJednostkowa { get; set; }

        public string KodSkrypt { get; set; }

        public decimal? KosztStaly { get; set; }

        public decimal? KrotnoscNarzedzia { get; set; }

        public string Opis { get; set; }

        public int? RobociznaID { get; set; }

        public int? StanowiskoNarzedziaID { get; set; }
    }
}
