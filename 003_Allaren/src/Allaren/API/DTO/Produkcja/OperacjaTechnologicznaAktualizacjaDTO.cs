/*
 * Update payload for a technology operation; it adds nothing to OperacjaAktualizacjaDTO.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class OperacjaTechnologicznaAktualizacjaDTO : OperacjaAktualizacjaDTO
    {
    }
}
