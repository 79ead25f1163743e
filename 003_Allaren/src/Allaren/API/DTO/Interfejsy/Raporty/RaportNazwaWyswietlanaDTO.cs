/*
 * Display name returned for the record with the given object keys.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
	public class RaportNazwaWyswietlanaDTO
	{
		public object[] Klucze { get; set; }

		public string NazwaWyswietlana { get; set; }
	}
}
