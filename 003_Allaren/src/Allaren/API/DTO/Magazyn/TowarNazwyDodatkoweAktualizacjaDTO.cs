/*
 * Update of an additional name, adding the name record and the product as searched records.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarNazwyDodatkoweAktualizacjaDTO: TowarNazwyDodatkoweDTO
	{
		public SzukanyRekordDTO NazwaDodatkowa { get; set; }
		public SzukanyRekordDTO Towar { get; set; }
	}
}
