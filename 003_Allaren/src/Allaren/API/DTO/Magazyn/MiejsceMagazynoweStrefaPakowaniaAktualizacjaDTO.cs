/*
 * Assigns the storage place MiejsceMagazynowe to a StrefaPakowania, both given as lookups.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class MiejsceMagazynoweStrefaPakowaniaAktualizacjaDTO
    {
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }
        public SzukanyRekordDTO StrefaPakowania { get; set; }
    }
}
