/*
 * Read model of one product, built on BaseDTO. Related records such as the supplier, unit, groups
 * and producer arrive as nested record objects rather than bare IDs, and purchase and sale VAT
 * come as StawkaVATDTO objects. The class also carries physical measures, six attribute slots and
 * per-warehouse stock summaries, as well as customer price and additional information. Nothing is
 * initialised, so any member the sender omits stays at its default.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
	public class Towar2DTO : BaseDTO
	{
		public Int32 ID { get; set; }
		public DateTime DataCzasOstatniejModyfikacji { get; set; }
		public string Kod { get; set; }
		public String EAN { get; set; }
		public string Nazwa { get; set; }
		public string KodUDostawcy { get; set; }
		public string NazwaUDostawcy { get; set; }
		public RekordDTO Dostawca { get; set; }
		public RekordDTO Jednostka { get; set; }
		/// <summary>
		/// These three decimals follow the same commercial, actual and demand split as
		/// StanHandlowy, StanRzeczywisty and Zapotrzebowanie in TowarStanDTO.
		/// </summary>
		public Decimal KompletacjaHandlowy { get; set; }
		public Decimal KompletacjaRzeczywisty { get; set; }
		public Decimal KompletacjaZZapotrzebowaniem { get; set; }
		public NadindeksInformacjaDTO NadindeksInfo { get; set; }
		public RodzajNadindeksu NadindeksRodzaj { get; set; }
		public Decimal LimitDokladnejIlosci { get; set; }
		public String ProstyStan { get; set; }
		public bool MaRecepture { get; set; }
		public bool MaStrukture { get; set; }
		public bool MaTechnologie { get; set; }
		public bool MaZamiennik { get; set; }
		public String Opis { get; set; }
		public String OpisHTML { get; set; }
		public RekordZNazwaDTO Producent { get; set; }
		public RodzajTowaru Rodzaj1 { get; set; }
		public RodzajTowaruII Rodzaj2 { get; set; }
		public string StronaWWW { get; set; }
		public AktywnoscTowaru Aktywnosc { get; set; }
		public StawkaVATDTO VATZakup { get; set; }
		public StawkaVATDTO VATSprzedaz { get; set; }
		public RekordDTO GrupaWWW { get; set; }
		public RekordDTO Grupa1 { get; set; }
		public RekordDTO Grupa2 { get; set; }
		public Chodliwosc Chodliwosc1 { get; set; }
		public ChodliwoscII Chodliwosc2 { get; set; }
		public Decimal Waga { get; set; }
		public Decimal Objetosc { get; set; }
		public Decimal Powierzchnia { get; set; }
		public Decimal Dlugosc { get; set; }
		public CechaTowaruDTO Cecha1 { get; set; }
		public CechaTowaruDTO Cecha2 { get; set; }
		public CechaTowaruDTO Cecha3 { get; set; }
		public CechaTowaruDTO Cecha4 { get; set; }
		public CechaTowaruDTO Cecha5 { get; set; }
		public CechaTowaruDTO Cecha6 { get; set; }
		public String PKWiU { get; set; }
		public Int32? SchematRozmiaru { get; set; }
		/// <summary>
		/// The arrays have no initialiser and stay null when absent from the payload, so readers
		/// must check for null as well as for empty.
		/// </summary>
		public ProstyStanMagazynuDTO[] ProsteStanyMagazynow { get; set; }
		public CenaDlaKlientaDTO CenaDlaKlienta { get; set; }
		public InformacjaDodatkowaDTO[] InformacjeDodatkowe { get; set; }
	}
}
