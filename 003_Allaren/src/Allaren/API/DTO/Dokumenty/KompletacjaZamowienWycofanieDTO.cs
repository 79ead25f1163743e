/*
 * Adds a Dokument reference to the inherited WycofajRezerwacjeBezposrednie parameter.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class KompletacjaZamowienWycofanieDTO : KompletacjaZamowienWycofanieParametryDTO
    {
        public Allaren.API.DTO.SzukanyRekordDTO Dokument { get; set; }
    }
}
