/*
 * Pairs two record references, DokumentRealizowany and DokumentRealizujacy, in one request object.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentRealizowaneZamowienieWskazanieDTO
    {
        public SzukanyRekordDTO DokumentRealizowany { get; set; }
        public SzukanyRekordDTO DokumentRealizujacy { get; set; }
    }
}
