/*
 * Two independent category trees, DrzewoLewe and DrzewoPrawe, each sent as a flat array of
 * elements.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class DrzewoKategoriiDTO : BaseDTO
    {
        public DrzewoKategoriiElementDTO[] DrzewoLewe { get; set; }
        public DrzewoKategoriiElementDTO[] DrzewoPrawe { get; set; }
    }
}
