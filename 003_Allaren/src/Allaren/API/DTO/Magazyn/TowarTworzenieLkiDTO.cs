/*
 * Carries only the product, as a searched record, for this creation request.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarTworzenieLkiDTO
	{
		public SzukanyRekordDTO Towar { get; set; }
	}
}
