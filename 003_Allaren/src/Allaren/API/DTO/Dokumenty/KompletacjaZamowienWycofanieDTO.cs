/*
 * Adds a Dokument reference to the inherited WycofajRezerwacjeBezposrednie parameter.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class KompletacjaZamowienWycofanieDTO : KompletacjaZamowienWycofanieParametryDTO
    {
        public DB.SzukanyRekordDTO Dokument { get; set; }
    }
}
