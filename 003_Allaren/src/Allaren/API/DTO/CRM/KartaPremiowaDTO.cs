/*
 * Exposes the Dokumenty KartaPremiowaDTO under the CRM namespace without adding members.
 */
namespace Allaren.API.DTO.CRM
{
    public class KartaPremiowaDTO : Allaren.API.DTO.Dokumenty.KartaPremiowaDTO
    {
    }
}
