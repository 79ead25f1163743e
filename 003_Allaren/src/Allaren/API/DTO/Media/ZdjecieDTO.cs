/*
 * A file name paired with its content as a string, on top of BaseDTO.
 */
namespace Allaren.API.DTO.Media
{
    public class ZdjecieDTO : BaseDTO
    {
        public string NazwaPliku { get; set; }
        public string Zawartosc { get; set; }
    }
}
