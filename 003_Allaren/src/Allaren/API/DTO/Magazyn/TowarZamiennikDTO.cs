/*
 * A substitute link from a source product to a target product, with the decimal factor
 * Przelicznik.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarZamiennikDTO: RekordZNazwaDTO
	{
		public decimal Przelicznik { get; set; }
		
		public int TowarDocelowyID { get; set; }
		public int TowarZrodlowyID { get; set; }
	}
}
