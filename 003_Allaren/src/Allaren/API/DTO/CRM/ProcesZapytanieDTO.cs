/*
 * Process query that reuses ZlecenieZapytanieDTO's filters without adding any.
 */
using System;

namespace Allaren.API.DTO.CRM
{
    [Serializable]
    public class ProcesZapytanieDTO : Allaren.API.DTO.Bazowe.ZlecenieZapytanieDTO
    {

    }
}
