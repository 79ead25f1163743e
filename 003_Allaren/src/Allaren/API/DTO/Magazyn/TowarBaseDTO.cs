/*
 * Writable product fields shared by the create request (TowarNowyDTO) and the update request
 * (TowarAktualizacjaDTO). Value types are nullable and references are SzukanyRekordDTO, so an
 * unset field serialises as null and can be told apart from zero or false.
 */
using System;
using Allaren.API.DTO.WartosciDowolne;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarBaseDTO: BaseDTO
	{
		public Decimal? Dlugosc { get; set; }
		public virtual SzukanyRekordDTO Dostawca { get; set; }
		public String EAN { get; set; }
		public virtual SzukanyRekordDTO Grupa1 { get; set; }
		public virtual SzukanyRekordDTO Grupa2 { get; set; }
		public virtual SzukanyRekordDTO GrupaWWW { get; set; }
		public virtual SzukanyRekordDTO Jednostka { get; set; }
		public virtual JednostkaAlternatywnaNowaDTO[] JednostkiAlternatywne { get; set; }
		public String Kod { get; set; }
		public String KodUDostawcy { get; set; }
		public Chodliwosc? Chodliwosc1 { get; set; }
		public ChodliwoscII? Chodliwosc2 { get; set; }
		/// <summary>
		/// This is Int32? here, while the read types use Decimal, so values sent through this type
		/// carry no fractional part.
		/// </summary>
		public Int32? LimitDokladnejIlosci { get; set; }
		public virtual SzukanyRekordDTO Nadindeks { get; set; }
		public String NazwaUDostawcy { get; set; }
		public Decimal? Objetosc { get; set; }
		public String Opis { get; set; }
		public String OpisHTML { get; set; }
		public String PKWiU { get; set; }
		public Decimal? Powierzchnia { get; set; }
		public virtual SzukanyRekordDTO Producent { get; set; }
		public virtual RodzajTowaru? Rodzaj1 { get; set; }
		public String StronaWWW { get; set; }
		/// <summary>
		/// VAT rates are plain strings here, whereas the read types return StawkaVATDTO objects.
		/// </summary>
		public virtual String VATSprzedaz { get; set; }
		public virtual String VATZakup { get; set; }
		public Decimal? Waga { get; set; }
		public virtual UstawianaWartoscDowolnaDTO[] WartosciDowolne { get; set; }
		public virtual SzukanyRekordDTO Wzorzec { get; set; }
		/// <summary>
		/// Attributes are plain strings here, but the read types return them as objects with a name
		/// and a value.
		/// </summary>
		public string Cecha1 { get; set; }
		public string Cecha2 { get; set; }
		public string Cecha3 { get; set; }
		public string Cecha4 { get; set; }
		public string Cecha5 { get; set; }
		public string Cecha6 { get; set; }
	}
}
