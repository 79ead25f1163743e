/*
 * Create payload for a project, with exactly the same shape as ProjektDTO.
 */
using System;

namespace Allaren.API.DTO.CRM
{
    [Serializable]
    public class ProjektNowyDTO : ProjektDTO
    {

    }
}
