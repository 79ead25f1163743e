/*
 * Size of one grid row or column: a double value and a type telling how to read it.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportMobilnyDefinicjaWidokPolozenieDTO
    {
        public RaportMobilnyDefinicjaWidokPolozenieTyp Typ { get; set; }

        public double Wartosc { get; set; }
    }
}
