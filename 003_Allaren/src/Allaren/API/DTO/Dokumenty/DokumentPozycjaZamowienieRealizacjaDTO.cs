/*
 * Pairs two position references: PozycjaRealizowana, the position being realised, and
 * PozycjaRealizujaca, the position realising it.
 */
using Allaren.API.DTO.Bazowe.Dokumenty;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaZamowienieRealizacjaDTO
    {
        public SzukanyRekordDTO PozycjaRealizowana { get; set; }
        public SzukanyRekordDTO PozycjaRealizujaca { get; set; }
    }
}
