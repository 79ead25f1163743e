/*
 * Adds a non-nullable ID and a Nazwa, and links the address to ObiektPowiazanyID of the kind given
 * by ObiektPowiazanyDataTyp.
 */
using TBS.Utilities.Core.Formatery;
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.CRM
{
    public class AdresEmailDTO : AdresEmailBaseDTO
    {
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public TypDanychRekordu ObiektPowiazanyDataTyp { get; set; }
        public int ObiektPowiazanyID { get; set; }
    }
}
