namespace Allaren.API.DTO.Magazyn.RaportJPK {
	/// <summary>
	/// Wynik raportu JPK
	/// </summary>
	public class RaportJPKWynikDTO {

		/// <summary>
		/// Dokumenty przesunięć międzymagazynowych
		/// </summary>
		public DokumentMM[] PrzesunieciaMiedzymagazynowe { get; set; }

		/// <summary>
		/// Dokumenty przyjęć zewnętrznych
		/// </summary>
		public DokumentPZ[] PrzyjeciaZewnetrzne { get; set; }

		/// <summary>
		/// Dokumenty rozchodów wewnętrznych
		/// </summary>
		public DokumentRW[] RozchodyWewnetrzne { get; set; }

		/// <summary>
		/// Dokumenty wydań zewnętrznych
		/// </summary>
		public DokumentWZ[] WydaniaZewnetrzne { get; set; }
	}
}
