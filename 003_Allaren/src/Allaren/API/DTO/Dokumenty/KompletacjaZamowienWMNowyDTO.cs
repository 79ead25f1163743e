/*
 * Names a Zamowienie and carries the ZawszeUtworzNowyDokument flag in one request.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class KompletacjaZamowienWMNowyDTO
    {
        public SzukanyRekordDTO Zamowienie { get; set; }
        public bool ZawszeUtworzNowyDokument { get; set; }
    }
}
