/*
 * Context for resolving resulting prices: sale or purchase, document, client, date, branch and
 * currency, all nullable; it is nested in TowarZapytanieDTO.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarCenyWynikoweZapytanieDTO
	{
		public bool? DlaSprzedazy { get; set; }
		public int? DokumentID { get; set; }
		public int? KlientID { get; set; }
		public DateTime? NaDzien { get; set; }
		public int? OddzialID { get; set; }
		public int? WalutaID { get; set; }
	}
}
