/*
 * Stock query extending StanZapytanieDTO with a flag to skip kits without stock; the flag is false
 * unless set.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarStanZapytanieDTO : StanZapytanieDTO
	{
		public Boolean PominKompletyBezStanu { get; set; }
	}

}
