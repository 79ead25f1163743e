/*
 * Update payload: every process field plus the ID of the process.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class ProcesAktualizacjaDTO : Allaren.API.DTO.CRM.ProcesDTO
    {
        public int ID { get; set; }
    }
}
