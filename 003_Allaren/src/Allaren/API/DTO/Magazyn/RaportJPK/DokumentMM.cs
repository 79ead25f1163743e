using System;

namespace Allaren.API.DTO.Magazyn.RaportJPK {
	/// <summary>
	/// Dokumenty przesunięć międzymagazynowych
	/// </summary>
	public class DokumentMM {

		/// <summary>
		/// Data dokumentu lub data ostatniej modyfikacji w rozliczeniu
		/// </summary>
		public DateTime DataDokumentu { get; set; }

		/// <summary>
		/// Identyfikator dokumentu
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// Magazyn docelowy
		/// </summary>
		public string MiejscePrzeznaczenia { get; set; }

		/// <summary>
		/// Magazyn pochodzenia dokumentu
		/// </summary>
		public string MiejsceWydania { get; set; }

		/// <summary>
		/// Znak dokumentu lub identyfikator w rozliczaniu
		/// </summary>
		public string NumerDokumentu { get; set; }

		/// <summary>
		/// Pozycje dokumentu
		/// </summary>
		public DokumentMMPozycja[] Pozycje { get; set; }

		/// <summary>
		/// Suma wartości
		/// </summary>
		public decimal Wartosc { get; set; }
	}

	/// <summary>
	/// Pozycje dokumentów przesunięć międzymagazynowych
	/// </summary>
	public class DokumentMMPozycja {

		/// <summary>
		/// Cena jednostkowa
		/// </summary>
		public decimal CenaJednostkowa { get; set; }

		/// <summary>
		/// Ilość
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
