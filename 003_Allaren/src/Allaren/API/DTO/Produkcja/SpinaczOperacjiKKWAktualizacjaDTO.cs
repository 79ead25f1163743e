/*
 * Update payload for a KKW spinacz; it adds nothing to SpinaczOperacjiKKWDTO.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class SpinaczOperacjiKKWAktualizacjaDTO : SpinaczOperacjiKKWDTO
    {
    }
}
