/*
 * Input for a new alternative unit: the Jednostka as a SzukanyRekordDTO lookup, an integer Licznik
 * and Mianownik pair, an EAN string, decimal Objetosc and Waga, and two optional Opakowanie flags.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class JednostkaAlternatywnaNowaDTO : BaseDTO
    {
        public string EAN { get; set; }
        public SzukanyRekordDTO Jednostka { get; set; }
        public int Licznik { get; set; }
        public int Mianownik { get; set; }
        public decimal Objetosc { get; set; }
        public bool? Opakowanie1 { get; set; }
        public bool? Opakowanie2 { get; set; }
        public decimal Waga { get; set; }
    }
}
