/*
 * Lists int IDs together with a TIDDTO ObiektPowiazany in a single request.
 */
using TBS.Utilities.Core.Formatery;

namespace Allaren.API.DTO.CRM
{
    public class AdresEmailUsuniecieDTO
    {
        public int[] ID { get; set; }
        public Allaren.API.DTO.TIDDTO ObiektPowiazany { get; set; }
    }
}
