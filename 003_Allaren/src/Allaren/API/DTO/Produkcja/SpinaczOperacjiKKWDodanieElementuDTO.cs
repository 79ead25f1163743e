/*
 * Adds elements to a KKW spinacz, with no members beyond its base.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class SpinaczOperacjiKKWDodanieElementuDTO : SpinaczOperacjiDodanieElementuDTO
    {
    }
}
