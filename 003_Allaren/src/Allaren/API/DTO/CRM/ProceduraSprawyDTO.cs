/*
 * Case procedure record with a code and a name, plus a nullable RodzajSprawyID.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class ProceduraSprawyDTO
    {
        public int ID { get; set; }

        public string Kod { get; set; }

        public string Nazwa { get; set; }

        public Int32? RodzajSprawyID { get; set; }
    }
}
