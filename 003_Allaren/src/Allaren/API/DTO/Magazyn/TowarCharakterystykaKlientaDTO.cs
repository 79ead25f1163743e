/*
 * Client-specific view of a product: the EAN, name and code one client uses for it, optionally
 * tied to an alternative unit.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarCharakterystykaKlientaDTO
	{
		public int ID { get; set; }
		public int TowarID { get; set; }
		public int KlientID { get; set; }
		public int? JednostkaAlternatywnaID { get; set; }
		public string Ean { get; set; }
		public string NazwaUKlienta { get; set; }
		public string KoduKlienta { get; set; }
	}
}
