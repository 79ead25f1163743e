/*
 * Case procedure filter; IDs and SprawyID are arrays, so several values can be given at once.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class ProceduraSprawyZapytanieDTO : ListaZapytanieDTO
    {
        public Int32[] ID { get; set; }

        /// <summary>
        /// Tabela zawiera identyfikatory spraw
        /// </summary>
        public Int32[] SprawyID { get; set; }
    }
}
