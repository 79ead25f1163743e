/*
 * Text fields of an additional product name: code, name, plain and HTML description, and web page.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarNazwyDodatkoweDTO
	{
		public String Kod { get; set; }
		public String Nazwa { get; set; }
		public String Opis { get; set; }
		public String OpisHtml { get; set; }		
		public String Www { get; set; }
	}
}
