/*
 * One customer's coupon, showing points held against points needed, with a nullable NumerKolejny.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class LoteriaKuponDTO : BaseDTO
    {
        public int KlientID { get; set; }
        public Int32? NumerKolejny { get; set; }
        public decimal PosiadanePunkty { get; set; }
        public decimal PotrzebnePunkty { get; set; }
    }
}
