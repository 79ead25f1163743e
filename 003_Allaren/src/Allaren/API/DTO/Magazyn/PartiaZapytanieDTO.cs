/*
 * List filter for batches: Towar and TowarNazwa, Grupa1, Grupa2 and GrupaWWW, Klient, Magazyn,
 * NumerSeryjny, PartiaID and ZlecenieID, a KontrolaJakosci flag, WartosciDowolne conditions and a
 * Rozmiarowka kind.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class PartiaZapytanieDTO : ListaZapytanieDTO
    {
        public SzukanyRekordDTO Grupa1 { get; set; }
        public SzukanyRekordDTO Grupa2 { get; set; }
        public SzukanyRekordDTO GrupaWWW { get; set; }
        public SzukanyRekordDTO Klient { get; set; }
        public bool? KontrolaJakosci { get; set; }
        public SzukanyRekordDTO Magazyn { get; set; }
        public string NumerSeryjny { get; set; }
        public int? PartiaID { get; set; }
        /// <summary>
        /// PokazNieuzywane and PokazStanyZerowe are nullable, so each can be left unset rather than
        /// forced to false.
        /// </summary>
        public bool? PokazNieuzywane { get; set; }
        public bool? PokazStanyZerowe { get; set; }
        public SzukanyRodzajNadindeksuPartii? Rozmiarowka { get; set; }
        public SzukanyRekordDTO Towar { get; set; }
        public string TowarNazwa { get; set; }
        public WartosciDowolne.WartoscWartosciDowolnejWejscieDTO[] WartosciDowolne { get; set; }
        public int? ZlecenieID { get; set; }
    }
}
