/*
 * One StanTowaruNaMagazynieDTO stock entry tied to a TowarID.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class StanDTO : BaseDTO
    {
        public StanTowaruNaMagazynieDTO Stan { get; set; }
        public int TowarID { get; set; }
    }
}
