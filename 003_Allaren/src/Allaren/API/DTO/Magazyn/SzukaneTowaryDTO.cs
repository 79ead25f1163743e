/*
 * Limited list query for products combining many independent criteria: text fields Kod, Nazwa,
 * Opis, Ean, Cecha and KodUDostawcy, group, status and product lookups, client exclusivity, a
 * Nadindeks, WartosciDowolne and a ProstyFiltr, plus controls for sorting and for the stock and
 * price data returned.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
    public class SzukaneTowaryDTO : ListaZapytanieLimitowaneDTO
    {
        public AktywnoscTowaru? Aktywnosc { get; set; }
        /// <summary>
        /// Nearly every criterion is nullable or a reference, so an unset one holds null instead of
        /// a default value.
        /// </summary>
        public bool? BezProstegoStanuBrak { get; set; }
        public bool? BezZerowychStanowHandlowych { get; set; }
        public string Cecha { get; set; }
        public DateTime? DataCzasModyfikacji { get; set; }
        public string Ean { get; set; }
        public SzukanyRekordDTO Grupa1 { get; set; }
        public SzukanyRekordDTO Grupa2 { get; set; }
        public SzukanyRekordDTO GrupaWWW { get; set; }
        public string[] InformacjeDodatkowe { get; set; }
        public SzukanyRekordDTO KlientDoLiczeniaCen { get; set; }
        public SzukanyRekordDTO KlientWylaczny { get; set; }
        public string Kod { get; set; }
        public string KodUDostawcy { get; set; }
        public SzukanyRekordDTO MagazynKompletow { get; set; }
        public SzukanyNadindeksDTO Nadindeks { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public int? ProducentID { get; set; }
        public bool? ProsteStanyMagazynow { get; set; }
        public ProstyFiltrDTO ProstyFiltr { get; set; }
        public bool? ProstyStanLacznie { get; set; }
        /// <summary>
        /// Sortowanie picks the TowarZapytanieSortowanie key and SortowanieRosnaco the direction;
        /// both are optional.
        /// </summary>
        public TowarZapytanieSortowanie? Sortowanie { get; set; }
        public bool? SortowanieRosnaco { get; set; }
        public SzukanyRekordDTO Status { get; set; }
        /// <summary>
        /// SzukanieCechy gives the DopasowanieSzukania mode for the Cecha text.
        /// </summary>
        public DopasowanieSzukania? SzukanieCechy { get; set; }
        public SzukanyRekordDTO Towar { get; set; }
        public bool? UwzglednijPodgrupy { get; set; }
        public bool? UwzglednijPustaWylacznoscKlienta { get; set; }
        public SzukanyRekordDTO WalutaCen { get; set; }
        public WartosciDowolne.WartoscWartosciDowolnejWejscieDTO[] WartosciDowolne { get; set; }
    }
}
