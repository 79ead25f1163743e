/*
 * Named alternative unit carrying an integer Licznik and Mianownik pair.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class JednostkaAlternatywnaDTO : BaseDTO
    {
        public int Licznik { get; set; }
        public int Mianownik { get; set; }
        public string Nazwa { get; set; }
    }
}
