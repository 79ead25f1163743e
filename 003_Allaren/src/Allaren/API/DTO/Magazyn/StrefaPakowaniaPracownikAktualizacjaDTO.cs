/*
 * Assigns a Pracownik to a StrefaPakowania, both given as lookups.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class StrefaPakowaniaPracownikAktualizacjaDTO
    {
        public SzukanyRekordDTO Pracownik { get; set; }
        public SzukanyRekordDTO StrefaPakowania { get; set; }
    }
}
