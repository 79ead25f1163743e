/*
 * Mobile report data request: report by Paczka, Raport and optional template, a page, argument
 * key-value pairs and a search text.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportMobilnyZapytanieDTO
    {
        public string Paczka { get; set; }

        public string Raport { get; set; }

        public PorcjaListyDTO Strona { get; set; }

        public int? SzablonID { get; set; }

        public KluczWartoscDTO[] Argumenty { get; set; }

        public string TekstWyszukiwany { get; set; }
    }
}
