/*
 * Print job result: the file as a string, the task status, and extra status text.
 */
namespace Allaren.API.DTO.Media
{
	public class WydrukDTO : BaseDTO
	{
		public string PlikWydruku { get; set; }

		public string StatusDodatkowy { get; set; }

		public StatusZadaniaWydruku StatusZadania { get; set; }
	}
}
