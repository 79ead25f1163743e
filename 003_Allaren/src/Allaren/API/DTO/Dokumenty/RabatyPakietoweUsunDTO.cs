/*
 * Holds a single Dokument record reference as the whole request.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class RabatyPakietoweUsunDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
    }
}
