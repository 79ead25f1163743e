/*
 * Screen message: StanDanychDTO fields plus a title and an optional display time as a nullable
 * float.
 */
using TBS.App.Core.Modules;
using Zalledor.UI;
using Allaren.API.DTO.NaElementy;

namespace Allaren.API.DTO.Interfejsy
{
	public class KomunikatDTO : StanDanychDTO
	{
		public float? CzasWyswietlania { get; set; }

		public string Tytul { get; set; }
	}
}
