/*
 * Update payload for a technology spinacz; it adds nothing to SpinaczOperacjiTechnologiiDTO.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class SpinaczOperacjiTechnologiiAktualizacjaDTO : SpinaczOperacjiTechnologiiDTO
    {
    }
}
