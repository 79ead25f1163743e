/*
 * Result of creating a project, reusing ZlecenieUtworzoneDTO's shape unchanged.
 */
using System;

namespace Allaren.API.DTO.CRM
{
    [Serializable]
    public class ProjektUtworzonyDTO : Allaren.API.DTO.Bazowe.ZlecenieUtworzoneDTO
    {

    }
}
