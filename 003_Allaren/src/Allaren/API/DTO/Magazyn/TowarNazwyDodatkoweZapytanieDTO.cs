/*
 * Selects additional names by name record and by product, both given as searched records.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarNazwyDodatkoweZapytanieDTO
	{
		public SzukanyRekordDTO NazwaDodatkowa { get; set; }
		public SzukanyRekordDTO Towar { get; set; }
	}
}
