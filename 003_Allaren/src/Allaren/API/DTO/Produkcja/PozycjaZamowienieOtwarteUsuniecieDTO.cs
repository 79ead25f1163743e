/*
 * Removes the open-order plan position of one product in one order.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PozycjaZamowienieOtwarteUsuniecieDTO
    {
        public int TowarID { get; set; }
        public int ZlecenieID { get; set; }
    }
}
