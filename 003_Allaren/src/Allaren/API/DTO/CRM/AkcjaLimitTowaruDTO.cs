/*
 * Links a TowarID to a ZlecenieID with a nullable TowarGrupaID, and holds IloscMaksymalna,
 * IloscObecna and a nullable IloscMaksymalnaDlaKlienta as doubles rather than decimals.
 */
namespace Allaren.API.DTO.CRM
{
    public class AkcjaLimitTowaruDTO
    {
        public int ID { get; set; }
        public int TowarID { get; set; }
        public int ZlecenieID { get; set; }
        public int? TowarGrupaID { get; set; }
        public double IloscMaksymalna { get; set; }
        public double IloscObecna { get; set; }
        public double? IloscMaksymalnaDlaKlienta { get; set; }
    }
}
