/*
 * Update payload: every project field plus the ID of the project.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class ProjektAktualizacjaDTO : Allaren.API.DTO.CRM.ProjektDTO
    {
        public int ID { get; set; }
    }
}
