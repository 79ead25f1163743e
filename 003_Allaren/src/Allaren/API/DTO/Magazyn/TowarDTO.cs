/*
 * Full product record returned by the interface. It is richer than Towar2DTO: related records are
 * flattened into ID-plus-code pairs instead of nested objects. It carries nested collections for
 * prices, alternative units, per-warehouse stock, substitutes, related products and user field
 * values. It also holds resulting prices and several purchase and sale price figures, each paired
 * with its own currency ID.
 */
using Zalledor.Data.Handel;
using Zalledor.Data.Magazyn;
using System;
using Allaren.API.DTO.Handel.Upusty;
using Allaren.API.DTO.PolaUzytkownika;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarDTO : BaseDTO
	{
		public TowarAktywnosc Aktywnosc { get; set; }
		public TowarCechaDTO Cecha1 { get; set; }
		public TowarCechaDTO Cecha2 { get; set; }
		public TowarCechaDTO Cecha3 { get; set; }
		public TowarCechaDTO Cecha4 { get; set; }
		public TowarCechaDTO Cecha5 { get; set; }
		public TowarCechaDTO Cecha6 { get; set; }
		/// <summary>
		/// Each entry covers one price group and currency; see TowarCenaDTO.
		/// </summary>
		public TowarCenaDTO[] Ceny { get; set; }
		public CenyWynikoweDTO CenyWynikowe { get; set; }
		public Boolean Certyfikowany { get; set; }
		/// <summary>
		/// These enums come from Zalledor.Data and differ from the types that Towar2DTO and
		/// TowarBaseDTO use, so values are not interchangeable without conversion.
		/// </summary>
		public TowarChodliwosc Chodliwosc1 { get; set; }
		public TowarChodliwoscII Chodliwosc2 { get; set; }
		public DateTime DataCzasOstatniejModyfikacji { get; set; }
		public Decimal Dlugosc { get; set; }
		/// <summary>
		/// Related IDs here are non-nullable Int32, so a missing supplier, group or producer can
		/// only show up as 0, unlike the nullable IDs in TowarAktualizacjaDTO.
		/// </summary>
		public Int32 DostawcaID { get; set; }
		public String DostawcaKod { get; set; }
		public String EAN { get; set; }
		public Int32 Grupa1ID { get; set; }
		public String Grupa1Kod { get; set; }
		public Int32 Grupa2ID { get; set; }
		public String Grupa2Kod { get; set; }
		public TowarGrupaIII Grupa3 { get; set; }
		public Int32 GrupaWWWID { get; set; }
		public String GrupaWWWKod { get; set; }
		public Int32 ID { get; set; }
		public Int32 JednostkaID { get; set; }
		public String JednostkaKod { get; set; }
		public TowarJednostkaAlternatywnaDTO[] JednostkiAlternatywne { get; set; }
		public String Kod { get; set; }
		public String KodUDostawcy { get; set; }
		public Decimal LimitDokladnejIlosci { get; set; }
		public bool MaRecepture { get; set; }
		public bool MaStrukture { get; set; }
		public bool MaTechnologie { get; set; }
		public bool MaZamiennik { get; set; }
		public TowarNadindeksDTO Nadindeks { get; set; }
		public String Nazwa { get; set; }
		public String NazwaUDostawcy { get; set; }
		public Decimal Objetosc { get; set; }
		public String Opis { get; set; }
		public String OpisHTML { get; set; }
		public String PKWiU { get; set; }
		public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
		public TowarPowiazanyDTO[] Powiazane { get; set; }
		public Decimal Powierzchnia { get; set; }
		public Int32 ProducentID { get; set; }
		public String ProducentKod { get; set; }
		public TowarRodzaj Rodzaj1 { get; set; }
		public TowarRodzajII Rodzaj2 { get; set; }
		public TowarStanDTO[] Stany { get; set; }
		public String StronaWWW { get; set; }
		public StawkaVATDTO VATSprzedaz { get; set; }
		public StawkaVATDTO VATZakup { get; set; }
		public Decimal Waga { get; set; }
		public TowarZamiennikDTO[] Zamienniki { get; set; }
		public Boolean ZawieraExcelaProdukcyjnego { get; set; }
		public Decimal CenaKgoNetto { get; set; }
		/// <summary>
		/// The purchase and average figures are nullable and may be absent. The default and base
		/// prices are always present.
		/// </summary>
		public Decimal? CenaSrednia { get; set; }
		/// <summary>
		/// Each amount is expressed in the currency of its paired WalutaID, not in a common
		/// currency, so comparing two of them requires conversion.
		/// </summary>
		public Decimal? OstatniaCenaZakupu { get; set; }
		public Int32? OstatniaCenaZakupuWalutaID { get; set; }
		public Decimal? OstatniaCenaNabycia { get; set; }
		public Decimal CenaDomyslna { get; set; }
		public Int32 CenaDomyslnaWalutaID { get; set; }
		public Decimal CenaBazowa { get; set; }
		public Int32 CenaBazowaWalutaID { get; set; }
	}
}
