/*
 * Create form of an open order: exactly the ZamowienieOtwarteDTO fields, with no ID.
 */
using Zalledor.Internal.Enums;

namespace Allaren.API.DTO.Produkcja
{
    public class ZamowienieOtwarteNoweDTO : ZamowienieOtwarteDTO
    {
    }
}
