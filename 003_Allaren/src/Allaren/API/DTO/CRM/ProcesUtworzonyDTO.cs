/*
 * Result of creating a process, reusing ZlecenieUtworzoneDTO's shape unchanged.
 */
using System;

namespace Allaren.API.DTO.CRM
{
    [Serializable]
    public class ProcesUtworzonyDTO : Allaren.API.DTO.Bazowe.ZlecenieUtworzoneDTO
    {

    }
}
