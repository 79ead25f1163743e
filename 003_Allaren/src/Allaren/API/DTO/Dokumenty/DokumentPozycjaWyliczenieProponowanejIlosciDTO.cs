/*
 * Groups the context for one quantity proposal: warehouse, storage place and batch references, an
 * optional document kind, an optional default-unit type and a required TypStanu. The using
 * directive brings DokumentRodzaj into scope; because TypStanu is not nullable, an omitted value
 * takes the enum's zero value.
 */
using Allaren.API.DTO.Bazowe.Dokumenty;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaWyliczenieProponowanejIlosciDTO : BaseDTO
    {
        public SzukanyRekordDTO Magazyn { get; set; }
        public Allaren.API.DTO.Magazyn.SzukaneMiejsceMagazynoweDTO MiejsceMagazynowe { get; set; }
        public Allaren.API.DTO.Magazyn.PartiaPZSzukanyRekordDTO PartiaPZ { get; set; }
        public DokumentRodzaj? RodzajDokumentu { get; set; }
        public TypDomyslnejJednostki? TypDomyslnejJednostki { get; set; }
        public TypStanu TypStanu { get; set; }
    }
}
