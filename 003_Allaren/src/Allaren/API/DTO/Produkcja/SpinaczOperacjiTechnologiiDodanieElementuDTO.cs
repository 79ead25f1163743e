/*
 * Adds elements to a technology spinacz, with no members beyond its base.
 */
namespace Allaren.API.DTO.Produkcja
{
	public class SpinaczOperacjiTechnologiiDodanieElementuDTO : SpinaczOperacjiDodanieElementuDTO
	{
    }
}
