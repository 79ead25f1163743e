/*
 * All CennikDTO price entries for one product, keyed by TowarID.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class CenaTowaruDTO : BaseDTO
    {
        public CennikDTO[] Ceny { get; set; }
        public int TowarID { get; set; }
    }
}
