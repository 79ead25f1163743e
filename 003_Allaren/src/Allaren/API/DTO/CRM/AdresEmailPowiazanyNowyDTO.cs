/*
 * Adds the ObiektPowiazanyDataTyp and ObiektPowiazanyID link to a new e-mail address.
 */
using TBS.Utilities.Core.Formatery;

namespace Allaren.API.DTO.CRM
{
    public class AdresEmailPowiazanyNowyDTO : AdresEmailNowyDTO
    {
        public TypDanychRekordu ObiektPowiazanyDataTyp { get; set; }
        public int ObiektPowiazanyID { get; set; }
    }
}
