/*
 * Holds two arrays: JL of WTokuPozycjaJLDTO and Partie of WTokuPozycjaDTO.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.WToku
{
    public class OperacjeWTokuWynikDTO
    {
        public WTokuPozycjaJLDTO[] JL { get; set; }
        public WTokuPozycjaDTO[] Partie { get; set; }
    }
}
