/*
 * Project query that reuses ZlecenieZapytanieDTO's filters without adding any.
 */
using System;

namespace Allaren.API.DTO.CRM
{
    [Serializable]
    public class ProjektZapytanieDTO : Allaren.API.DTO.Bazowe.ZlecenieZapytanieDTO
    {

    }
}
