using System;

namespace Allaren.API.DTO.Magazyn.RaportJPK {
	/// <summary>
	/// Dokumenty wydania zewnętrznego
	/// </summary>
	public class DokumentWZ {

		/// <summary>
		/// Data dokumentu lub data ostatniej modyfikacji w rozliczeniu
		/// </summary>
		public DateTime DataDokumentu { get; set; }

		/// <summary>
		/// Data faktury lub data ostatniej modyfikacji w rozliczeniu
		/// </summary>
		public DateTime DataFaktury { get; set; }

		/// <summary>
		/// Data wydania lub data ostatniej modyfikacji w rozliczeniu
		/// </summary>
		public DateTime DataWydania { get; set; }

		/// <summary>
		/// Identyfikator dokumentu
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// Znak dokumentu
		/// </summary>
		public string NumerDokumentu { get; set; }

		/// <summary>
		/// Numer faktury lub identyfikator w rozliczeniu
		/// </summary>
		public string NumerFaktury { get; set; }

		/// <summary>
		/// Nazwa kontrahenta dokumentu lub pomocnicza nazwa kodu w rozliczeniu
		/// </summary>
		public string Odbiorca { get; set; }

		/// <summary>
		/// Pozycje dokumentu
		/// </summary>
		public DokumentWZPozycja[] Pozycje { get; set; }

		/// <summary>
		/// Suma wartości
		/// </summary>
		public decimal Wartosc { get; set; }
	}

	/// <summary>
	/// Pozycje dokumentu WZ
	/// </summary>
	public class DokumentWZPozycja {

		/// <summary>
		/// Cena jednostkowa
		/// </summary>
		public decimal CenaJednostkowa { get; set; }

		/// <summary>
		/// Ilość wydana
		/// </summary>
		public decimal IloscWydana { get; set; }

		/// <summary>
		/// Jednostka miary
		/// </summary>
		public string JednostkaMiary { get; set; }

		/// <summary>
		/// Kod towaru
		/// </summary>
		public string KodTowaru { get; set; }

		/// <summary>
		/// Nazwa towaru lub nazwa pomocnicza kodu w rozliczeniu
		/// </summary>
		public string NazwaTowaru { get; set; }

		/// <summary>
		/// Wartość
		/// </summary>
		public decimal Wartosc { get; set; }
	}
}
