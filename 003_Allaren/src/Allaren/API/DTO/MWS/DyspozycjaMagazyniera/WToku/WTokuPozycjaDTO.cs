/*
 * One in-progress batch entry: the batch ID and the quantity involved.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.WToku
{
    public class WTokuPozycjaDTO
    {
        public decimal Ilosc { get; set; }
        public int PartiaPZID { get; set; }
    }
}
