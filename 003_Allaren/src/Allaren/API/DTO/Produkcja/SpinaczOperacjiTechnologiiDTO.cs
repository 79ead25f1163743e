/*
 * Technology spinacz with exactly the fields of SpinaczOperacjiDTO.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class SpinaczOperacjiTechnologiiDTO : SpinaczOperacjiDTO
    {

    }
}
