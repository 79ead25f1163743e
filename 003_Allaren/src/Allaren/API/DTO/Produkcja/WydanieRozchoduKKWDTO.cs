/*
 * Issues material from a KKW material line into a document, with optional quantity, storage place,
 * batch, order position and product.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class WydanieRozchoduKKWDTO
    {
        public int DokumentID { get; set; }
        public decimal? Ilosc { get; set; }
        public int MaterialowkaID { get; set; }
        public int? MiejsceMagazynoweID { get; set; }
        public int? PartiaID { get; set; }
        public int? PozycjaZamowieniaID { get; set; }
        public int? TowarID { get; set; }
    }
}
