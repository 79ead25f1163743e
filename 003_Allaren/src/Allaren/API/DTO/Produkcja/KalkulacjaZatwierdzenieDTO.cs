/*
 * Approves a costing, reusing the update fields unchanged.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class KalkulacjaZatwierdzenieDTO : KalkulacjaAktualizacjaDTO
    {
    }
}
