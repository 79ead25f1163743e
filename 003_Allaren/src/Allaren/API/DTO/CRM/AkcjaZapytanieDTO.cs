/*
 * Reuses ZlecenieZapytanieDTO unchanged under a distinct type name.
 */
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.CRM
{
    public class AkcjaZapytanieDTO : ZlecenieZapytanieDTO
    {
    }
}
