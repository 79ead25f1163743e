/*
 * Holds the WycofajRezerwacjeBezposrednie flag, which KompletacjaZamowienWycofanieDTO inherits.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class KompletacjaZamowienWycofanieParametryDTO
    {
        public bool WycofajRezerwacjeBezposrednie { get; set; }
    }
}
