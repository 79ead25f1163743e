/*
 * Serializable CRM alias of the Dokumenty KartaPremiowaNowaDTO, with no members of its own.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class KartaPremiowaNowaDTO : Allaren.API.DTO.Dokumenty.KartaPremiowaNowaDTO
    {
    }
}
