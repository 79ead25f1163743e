/*
 * Ties a case to a case procedure and holds the procedure position as a string.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class ProceduraSprawyPozycjaDTO : BaseDTO
    {
        public string PozycjaProcedurySprawy { get; set; }

        public int ProceduraSprawyID { get; set; }

        public int SprawaID { get; set; }
    }
}
