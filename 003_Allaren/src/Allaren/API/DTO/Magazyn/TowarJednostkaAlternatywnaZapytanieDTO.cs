/*
 * Query for alternative units, restricted to given products and optionally by modification time.
 */
using System;
using Allaren.API.DTO.API;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarJednostkaAlternatywnaZapytanieDTO : ListaDostosowanaZapytanieDTO
	{
		public Int32[] Towary { get; set; }
		public DateTime? DataCzasModyfikacji { get; set; }
	}
}
