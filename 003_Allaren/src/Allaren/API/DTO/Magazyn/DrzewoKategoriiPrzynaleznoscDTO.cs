/*
 * Links one TowarID to one element of the left tree and one of the right tree.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class DrzewoKategoriiPrzynaleznoscDTO : BaseDTO
    {
        public int DrzewoLeweElementID { get; set; }
        public int DrzewoPraweElementID { get; set; }
        public int TowarID { get; set; }
    }
}
