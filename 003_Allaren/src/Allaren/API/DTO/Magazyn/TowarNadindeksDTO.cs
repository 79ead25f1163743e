/*
 * Links a product to its nadindeks through a nullable ID, the kind of link and the suffix the
 * product carries under it.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarNadindeksDTO
	{
		/// <summary>
		/// Identyfikator nadindeksu
		/// </summary>
		public int? NadindeksID { get; set; }

		/// <summary>
		/// Typ nadindeksu
		/// </summary>
		public TowarNadindeksRodzaj Rodzaj { get; set; }
		
		/// <summary>
		/// Sufiks towaru powiązany z nadindeksem
		/// </summary>
		public String Sufix { get; set; }
	}
}
