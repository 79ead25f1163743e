/*
 * One TowarID and Ilosc entry inside CenyWynikoweZapytanieDTO.Towary.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class SzukanaCenaWynikowaDTO : BaseDTO
    {
        public decimal Ilosc { get; set; }
        public int TowarID { get; set; }
    }
}
