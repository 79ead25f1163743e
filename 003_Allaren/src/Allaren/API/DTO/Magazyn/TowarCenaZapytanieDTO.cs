/*
 * Filters for a product price query, adding an active flag, modification time, price groups,
 * products and currency to the base list query.
 */
using System;
using Allaren.API.DTO.API;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarCenaZapytanieDTO : ListaDostosowanaZapytanieDTO
	{
		public Boolean? Aktywne { get; set; }
		public DateTime? DataCzasModyfikacji { get; set; }
		public Int32[] GrupyCen { get; set; }
		public Int32[] Towary { get; set; }
		public Int32? WalutaID { get; set; }
	}
}
