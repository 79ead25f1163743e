/*
 * Extends RekordDTO with LiczbaPunktow, which is held as a decimal rather than an int.
 */
using TBS.Utilities.Core.Formatery;
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class KartaPremiowaDTO : RekordDTO
    {
        public decimal LiczbaPunktow { get; set; }
    }
}
