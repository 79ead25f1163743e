/*
 * Query filtering client product characteristics by their own IDs, by product IDs and by client
 * IDs.
 */
using Allaren.API.DTO.API;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarCharakterystykaKlientaZapytanieDTO : ListaDostosowanaZapytanieDTO
	{
		public int[] ID { get; set; }
		public int[] TowaryID { get; set; }
		public int[] KlienciID { get; set; }

	}
}
