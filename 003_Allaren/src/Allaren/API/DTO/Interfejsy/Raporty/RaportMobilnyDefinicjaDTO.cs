/*
 * Mobile report definition: the report, its filters, a view layout and a HyperlinkMakro string.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportMobilnyDefinicjaDTO
    {
        public RaportMobilnyDefinicjaFiltrDTO[] Filtry { get; set; }
        public string HyperlinkMakro { get; set; }
        public RaportDTO Raport { get; set; }
        public RaportMobilnyDefinicjaWidokDTO Widok { get; set; }
    }
}
