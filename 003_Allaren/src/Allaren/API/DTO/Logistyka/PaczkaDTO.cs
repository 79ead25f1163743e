/*
 * Carries one parcel record: its date, integer ID, an optional client ID and an outside number
 * string.
 */
using System;

namespace Allaren.API.DTO.Logistyka
{
    public class PaczkaDTO : BaseDTO
    {
        public DateTime Data { get; set; }

        public int ID { get; set; }

        public int? KlientID { get; set; }

        public string NumerObcy { get; set; }
    }
}
