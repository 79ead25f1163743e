/*
 * Stock of one product in one warehouse and unit, split into commercial stock, actual stock, and
 * expected and demanded quantities, with the warehouse code and name alongside its ID.
 */
using Zalledor.Data.Magazyn;
using System;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarStanDTO
	{
		/// <summary>
		/// This timestamp is nullable, unlike the non-null timestamps on the product records.
		/// </summary>
		public DateTime? DataCzasOstatniejModyfikacji { get; set; }
		public Int32 ID { get; set; }
		public Int32 JednostkaID { get; set; }
		public String JednostkaKod { get; set; }
		public Int32 MagazynID { get; set; }
		public String MagazynKod { get; set; }
		public String MagazynNazwa { get; set; }
		public Decimal Oczekiwane { get; set; }
		public Decimal StanHandlowy { get; set; }
		public Decimal StanRzeczywisty { get; set; }
		public Int32 TowarID { get; set; }
		public Decimal Zapotrzebowanie { get; set; }
	}
}
