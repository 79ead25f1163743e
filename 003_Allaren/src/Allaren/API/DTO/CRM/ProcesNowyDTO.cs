/*
 * Create payload for a process, with exactly the same shape as ProcesDTO.
 */
using System;

namespace Allaren.API.DTO.CRM
{
    [Serializable]
    public class ProcesNowyDTO : ProcesDTO
    {

    }
}
