/*
 * New KKW spinacz; it adds nothing to SpinaczOperacjiKKWDTO.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class SpinaczOperacjiKKWNowyDTO : SpinaczOperacjiKKWDTO
    {

    }
}
