/*
 * Query for open orders that uses only the filters inherited from ZlecenieZapytanieDTO.
 */
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.Produkcja
{
    public class ZamowienieOtwarteZapytanieDTO : ZlecenieZapytanieDTO
    {
    }
}
