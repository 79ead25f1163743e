/*
 * Element style: font colour and background colour from AllarenColorName, and a bold flag.
 */
using Zalledor.UI;

namespace Allaren.API.DTO.Interfejsy
{
	public class WidokElementStylDTO
	{
		public AllarenColorName CzcionkaKolor { get; set; }

		/// <summary>
		/// Nullable, so bold can be left unset rather than false.
		/// </summary>
		public bool? CzcionkaPogrubienie { get; set; }

		public AllarenColorName TloKolor { get; set; }
	}
}
