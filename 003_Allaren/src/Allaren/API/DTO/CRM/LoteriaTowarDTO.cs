/*
 * Point multiplier in a lottery, tied through nullable IDs to a product or a product group.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class LoteriaTowarDTO : BaseDTO
    {
        public Int32? GrupaID { get; set; }
        public decimal MnoznikPunktow { get; set; }
        public Int32? TowarID { get; set; }
    }
}
