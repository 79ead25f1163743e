/*
 * Request to split the case SprawaID. It sets whether the main and ordinary attachments are
 * copied, and up to which procedure stage the split reaches.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class SprawaPodzialDTO
    {
        public bool KopiujZalacznikGlowny { get; set; }

        public bool KopiujZalacznikiZwykle { get; set; }

        /// <summary>
        /// Null - aktualna procedura
        /// Procedura dzielona jest do etapu równego podanemu, etapy o wyższych kolejnościach zostają usunięte.
        /// </summary>
        public Int32? OstatniEtapProcedurySprawyID { get; set; }

        /// <summary>
        /// A plain Int32, so it is sent as 0 if never set.
        /// </summary>
        public Int32 SprawaID { get; set; }
    }
}
