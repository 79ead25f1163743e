/*
 * Adds a DokumentyZrodlowe array of record references to BaseDTO.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class InwentaryzacjeWMScalDTO : BaseDTO
    {
        public SzukanyRekordDTO[] DokumentyZrodlowe { get; set; }
    }
}
