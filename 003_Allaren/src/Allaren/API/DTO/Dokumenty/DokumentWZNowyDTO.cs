/*
 * Declares no members of its own and reuses DokumentNowyDTO under another name.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentWZNowyDTO : DokumentNowyDTO
    {
    }
}
