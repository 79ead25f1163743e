/*
 * Update payload for a KKW operation; it adds nothing to OperacjaAktualizacjaDTO.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class OperacjaKKWAktualizacjaDTO : OperacjaAktualizacjaDTO
    {
    }
}
