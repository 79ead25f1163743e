/*
 * Point accrual for one customer and one product: points granted, points used and the Zaplacone
 * flag, all non-nullable.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class LoteriaNaliczenieDTO : BaseDTO
    {
        public Int32 KlientID { get; set; }

        public decimal LiczbaPunktow { get; set; }

        public int TowarID { get; set; }

        public bool Zaplacone { get; set; }

        public decimal ZuzytePunkty { get; set; }
    }
}
