using System;

namespace Allaren.API.DTO.Magazyn.RaportJPK {
	/// <summary>
	/// Dokument PZ
	/// </summary>
	public class DokumentPZ {

		/// <summary>
		/// Data dokumentu lub data ostatniej modyfikacji w rozliczeniu
		/// </summary>
		public DateTime DataDokumentu { get; set; }

		/// <summary>
		/// Data dokumentu obcego lub data ostatniej modyfikacji w rozliczeniu
		/// </summary>
		public DateTime DataDokumentuObcego { get; set; }

		/// <summary>
		/// Data otrzymania dokumentu obcego lub data ostatniej modyfikacji w rozliczeniu
		/// </summary>
		public DateTime DataOtrzymania { get; set; }

		/// <summary>
		/// Nazwa kontrahenta dokumentu lub pomocnicza nazwa kodu w rozliczeniu
		/// </summary>
		public string Dostawca { get; set; }

		/// <summary>
		/// Identyfikator dokumentu
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// Znak dokumentu
		/// </summary>
		public string NumerDokumentu { get; set; }

		/// <summary>
		/// Dodatkowy znak dokumentu lub identyfikator w rozliczaniu
		/// </summary>
		public string NumerDokumentuObcego { get; set; }

		/// <summary>
		/// Pozycje dokumentu
		/// </summary>
		public DokumentPZPozycja[] Pozycje { get; set; }

		/// <summary>
		/// Suma wartości
		/// </summary>
		public decimal Wartosc { get; set; }
	}

	/// <summary>
	/// Pozycje dokumentów PZ
	/// </summary>
	public class DokumentPZPozycja {

		/// <summary>
		/// Cena jednostkowa brana z PZ
		/// </summary>
		public decimal CenaJednostkowa { get; set; }

		/// <summary>
		/// Ilość przyjęta
		/// </summary>
		public decimal IloscPrzyjeta { get; set; }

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
