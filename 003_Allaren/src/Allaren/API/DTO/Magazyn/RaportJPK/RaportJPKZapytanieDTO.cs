using System;

namespace Allaren.API.DTO.Magazyn.RaportJPK {
	/// <summary>
	/// Zapytanie dot. raportu JPK
	/// </summary>
	public class RaportJPKZapytanieDTO {

		/// <summary>
		/// Data końcowa
		/// </summary>
		public DateTime DataKoncowa { get; set; }

		/// <summary>
		/// Data początkowa
		/// </summary>
		public DateTime DataPoczatkowa { get; set; }

		/// <summary>
		/// Magazyn
		/// </summary>
		public SzukanyRekordDTO Magazyn { get; set; }
	}
}
