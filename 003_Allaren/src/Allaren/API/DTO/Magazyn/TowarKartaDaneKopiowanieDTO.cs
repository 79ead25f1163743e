/*
 * Copy request that adds the target product ID to the options of TowarKartaKopiowanieDTO.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarKartaDaneKopiowanieDTO : TowarKartaKopiowanieDTO
	{
		public int DocelowyTowarID { get; set; }
	}
}
