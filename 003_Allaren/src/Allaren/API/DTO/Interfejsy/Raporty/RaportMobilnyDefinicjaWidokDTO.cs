/*
 * Mobile report view grid: positioned elements plus column and row sizes given as
 * RaportMobilnyDefinicjaWidokPolozenieDTO.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportMobilnyDefinicjaWidokDTO
    {
        public RaportMobilnyDefinicjaWidokElementDTO[] Elementy { get; set; }
        public RaportMobilnyDefinicjaWidokPolozenieDTO[] Kolumny { get; set; }
        public RaportMobilnyDefinicjaWidokPolozenieDTO[] Wiersze { get; set; }
    }
}
