/*
 * A flat customer group node; the nullable RodzicID links it to a parent group or leaves it
 * without one.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class KlientGrupaDTO
    {
        public int ID { get; set; }

        public Int32? RodzicID { get; set; }

        public string Nazwa { get; set; }
    }
}
