/*
 * Adds the owning DokumentID, ElementID, position type, goods and source records, and user field
 * values to the shared position fields.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaDTO : DokumentPozycjaBaseDTO
    {
        public int DokumentID { get; set; }
        public int ElementID { get; set; }
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public RekordDTO Towar { get; set; }
        public DokumentPozycjaTyp Typ { get; set; }
        public RekordDTO Zrodlo { get; set; }
    }
}
