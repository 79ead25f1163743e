/*
 * A substitute given as a named record with its decimal Przelicznik factor.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class ZamiennikTowaruDTO : RekordZNazwaDTO
	{
		public decimal Przelicznik { get; set; }
	}
}
