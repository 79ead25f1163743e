/*
 * Carries exactly the inherited DokumentNowyDTO members and declares none of its own.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentZPNowyDTO : DokumentNowyDTO
    {
    }
}
