/*
 * Product list query extending the base list query. Array members list the accepted IDs or enum
 * values for suppliers, groups, producers, statuses, products, activity states and kinds. Nullable
 * scalars narrow the query by client, warehouse, document, nadindeks or modification time, and
 * nested objects control resulting prices and sort order.
 */
using System;
using Allaren.API.DTO.API;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarZapytanieDTO : ListaDostosowanaZapytanieDTO
	{
		public TowarAktywnosc[] Aktywnosci { get; set; }
		public Boolean? BezCertyfikowanych { get; set; }
		public Boolean? BezStanowZerowych { get; set; }
		public Int32? MagazynID { get; set; }
		/// <summary>
		/// This enum is not nullable, so it always carries a value (the enum default when omitted),
		/// even when BezStanowZerowych is null.
		/// </summary>
		public BezStanowZerowychWzgledem BezStanowZerowychWzgledem { get; set; }
		public TowarCenyWynikoweZapytanieDTO CenyWynikoweZapytanie { get; set; }
		public DateTime? DataCzasModyfikacji { get; set; }
		public Int32? DokumentID { get; set; }
		public Int32[] DostawcyID { get; set; }
		public String EAN { get; set; }
		public Int32[] Grupy1ID { get; set; }
		public Int32[] Grupy2ID { get; set; }
		public TowarGrupaIII[] Grupy3 { get; set; }
		public Int32[] GrupyCen { get; set; }
		public Int32[] GrupyWWWID { get; set; }
		public Int32? KlientID { get; set; }
		public Int32? KlientWylacznyID { get; set; }
		public Int32? NadindeksID { get; set; }
		public TowarNadindeksRodzaj? NadindeksRodzaj { get; set; }
		public Int32[] ProducenciID { get; set; }
		public TowarRodzaj[] Rodzaje1 { get; set; }
		/// <summary>
		/// Each entry pairs one field with a direction; see TowarZapytanieSortowanieDTO.
		/// </summary>
		public TowarZapytanieSortowanieDTO[] Sortowanie { get; set; }
		public Int32[] StatusyID { get; set; }
		public String Sufiks { get; set; }
		public Int32[] TowaryID { get; set; }
		public Boolean? ZPodgrupami { get; set; }
		public Boolean? ZPustaWylacznoscKlienta { get; set; }
	}
}
