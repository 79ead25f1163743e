/*
 * Asks a report for display names of records identified by object keys.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
	public class RaportNazwaWyswietlanaZapytanieDTO
	{
		public string Paczka { get; set; }

		public string Raport { get; set; }

		public object[] Klucze { get; set; }
	}
}
