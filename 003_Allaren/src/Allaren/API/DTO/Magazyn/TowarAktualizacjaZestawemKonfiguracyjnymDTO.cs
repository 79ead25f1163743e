/*
 * Carries only the IDs of the products to update with a configuration set.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarAktualizacjaZestawemKonfiguracyjnymDTO
	{
		public Int32[] Towary { get; set; }
	}
}
