/*
 * One line of a transport cost query: product, quantity and an optional net price with its
 * currency.
 */
using System;

namespace Allaren.API.DTO.Logistyka
{
	public class KosztTransportuPozycjaZapytanieDTO : BaseDTO
	{
		public Decimal? CenaNetto { get; set; }
		public Decimal Ilosc { get; set; }
		public SzukanyRekordDTO Towar { get; set; }
		public SzukanyRekordDTO WalutaCeny { get; set; }
	}
}
