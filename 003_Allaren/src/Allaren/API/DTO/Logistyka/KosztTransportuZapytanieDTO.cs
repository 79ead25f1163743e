/*
 * Transport cost query for one client: an array of item lines plus the forwarder and the currency,
 * each given as a searched record.
 */
using Allaren.API.DTO.Algorithms;

namespace Allaren.API.DTO.Logistyka
{
	public class KosztTransportuZapytanieDTO: BaseDTO
	{
		public SzukanyRekordDTO Klient { get; set; }
		public KosztTransportuPozycjaZapytanieDTO[] Pozycje { get; set; }
		public SzukanyRekordDTO Spedytor { get; set; }
		public SzukanyRekordDTO Waluta { get; set; }
	}
}
