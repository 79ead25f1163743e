/*
 * Approval reuses the full technology update payload without adding members.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class TechnologiaZatwierdzenieDTO : TechnologiaAktualizacjaDTO
    {
    }
}
