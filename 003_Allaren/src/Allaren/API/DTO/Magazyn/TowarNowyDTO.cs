/*
 * Create request made of all TowarBaseDTO fields plus the new product's name.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarNowyDTO: TowarBaseDTO
	{
		public String Nazwa { get; set; }
	}
}
