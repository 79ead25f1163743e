/*
 * Adds one virtual SzukanyRekordDTO, MagazynPrzeciwstawny, beside the inherited Magazyn field.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentMMNowyDTO : DokumentNowyDTO
    {
        public virtual SzukanyRekordDTO MagazynPrzeciwstawny { get; set; }
    }
}
