/*
 * Name and value of one product attribute, used for TowarDTO's six attribute slots.
 */
using Zalledor.Data.Magazyn;
using System;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarCechaDTO: BaseDTO
	{
		public String Nazwa { get; set; }
		public String Wartosc { get; set; }
	}
}
