/*
 * Extends DokumentNowyDTO with one overridable MagazynPrzeciwstawny record reference.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentRENowyDTO : DokumentNowyDTO
    {
        public virtual SzukanyRekordDTO MagazynPrzeciwstawny { get; set; }
    }
}
