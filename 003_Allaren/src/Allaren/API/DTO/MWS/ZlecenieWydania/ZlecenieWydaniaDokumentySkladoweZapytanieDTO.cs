/*
 * Names one dispatch order; ZwrocDokumentySpakowane is nullable, so it can be left unset.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaDokumentySkladoweZapytanieDTO
    {
        public SzukanyRekordDTO ZlecenieWydania { get; set; }

        public bool? ZwrocDokumentySpakowane { get; set; }
    }
}
