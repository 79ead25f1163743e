/*
 * One mobile report filter: name, display name and group label, argument type, current and default
 * value strings, and key-value pairs in Dane.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportMobilnyDefinicjaFiltrDTO
    {
        public string Nazwa { get; set; }

        public string NazwaWyswietlana { get; set; }

        public string GrupaNazwaWyswietlana { get; set; }

        public RaportMobilnyDefinicjaFiltrArgumentTypDTO ArgumentTyp { get; set; }

        public string Wartosc { get; set; }

        public string WartoscDomyslna { get; set; }

        public KluczWartoscDTO[] Dane { get; set; }

    }
}
