/*
 * A single Nazwa/Wartosc pair, both strings, built on BaseDTO.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class CechaTowaruDTO : BaseDTO
    {
        public string Nazwa { get; set; }
        public string Wartosc { get; set; }
    }
}
