/*
 * One price entry: CenaBrutto and CenaNetto decimals, a Domyslny flag, its own ID, and GrupaCen
 * and Waluta records.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class CennikDTO : BaseDTO
    {
        public decimal CenaBrutto { get; set; }
        public decimal CenaNetto { get; set; }
        public bool Domyslny { get; set; }
        public RekordDTO GrupaCen { get; set; }
        public int ID { get; set; }
        public RekordDTO Waluta { get; set; }
    }
}
