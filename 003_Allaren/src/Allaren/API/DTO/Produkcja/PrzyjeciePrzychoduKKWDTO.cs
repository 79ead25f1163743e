/*
 * Receives a KKW output into a document under a disposition, with optional quantity, pallet,
 * output, execution and Znacznik.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PrzyjeciePrzychoduKKWDTO
    {
        public int DokumentID { get; set; }
        public int DyspozycjaID { get; set; }
        public decimal? Ilosc { get; set; }
        public int? PaletaID { get; set; }
        public int? PrzychodKKWID { get; set; }
        public int? WykonanieID { get; set; }
        public string Znacznik { get; set; }
    }
}
