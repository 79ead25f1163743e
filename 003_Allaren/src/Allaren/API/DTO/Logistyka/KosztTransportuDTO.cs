/*
 * Transport cost result with net and gross amounts, naming the forwarder and the currency of both
 * amounts.
 */
using Allaren.API.DTO.Algorithms;

namespace Allaren.API.DTO.Logistyka
{
	public class KosztTransportuDTO: BaseDTO
	{
		public decimal KosztBrutto { get; set; }
		public decimal KosztNetto { get; set; }
		public RekordDTO Spedytor { get; set; }
		public RekordDTO Waluta { get; set; }
	}

}
