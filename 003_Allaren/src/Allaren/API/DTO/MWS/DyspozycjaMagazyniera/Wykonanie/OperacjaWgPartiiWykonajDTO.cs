/*
 * Adds the quantity to a per-batch operation; it reads 0 when unset.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Wykonanie
{
    public class OperacjaWgPartiiWykonajDTO : OperacjaWgPartiiDTO
    {
        public decimal Ilosc { get; set; }

    }
}
