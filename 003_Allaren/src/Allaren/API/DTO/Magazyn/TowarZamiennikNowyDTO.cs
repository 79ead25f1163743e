/*
 * Request to add a substitute for a product; Symetryczny defaults to false when omitted.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarZamiennikNowyDTO : BaseDTO
	{
		public bool Symetryczny { get; set; }
		public SzukanyRekordDTO Towar { get; set; }
		public SzukanyRekordDTO Zamiennik { get; set; }
	}
}
