/*
 * Applies one TrybPodbiciaBlokowego mode to an Element reference and to a SzczegolyID list of
 * plain int IDs.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class InwentaryzacjaWMPodbicieBlokoweDTO
    {
        public SzukanyRekordDTO Element { get; set; }
        public int[] SzczegolyID { get; set; }
        public TrybPodbiciaBlokowego Tryb { get; set; }
    }
}
