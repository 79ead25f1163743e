/*
 * Forwards calls to the /AllarenMRP/AllarenMRP endpoints through the injected IContext. Each
 * method builds its path and passes it, with an optional body and the caller's requestID, to
 * m_context.Send. CzyAktywnyTrybAllarenMRP and Dispose send a null body.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.AllarenMRP;

namespace Allaren.API.Controllers.AllarenUser.AllarenMRP
{
    /// <summary>
    /// Client for the MRP endpoints, all sent under the /AllarenMRP/AllarenMRP route prefix.
    /// </summary>
    public class AllarenMRPController
    {
        private readonly IContext m_context;

        public AllarenMRPController(IContext context) 
        {
            this.m_context = context;
        }

        public bool CzyAktywnyTrybAllarenMRP(string requestID = null)
        {
            return m_context.Send<bool>("/AllarenMRP/AllarenMRP/CzyAktywnyTrybAllarenMRP", null, requestID);
        }

        /// <summary>
        /// The DTO is wrapped in an anonymous object with a single member named Model before it is
        /// sent.
        /// </summary>
        public void ZmienWartoscPozycji(DokumentZmianaWartosciPozycjiDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
             m_context.Send("/AllarenMRP/AllarenMRP/ZmienWartoscPozycji", request, requestID);
        }

		public void ZmianaStanuMagazynowego(ZmianaStanuMagazynowegoDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
             m_context.Send("/AllarenMRP/AllarenMRP/ZmianaStanuMagazynowego", request, requestID);
        }

		/// <summary>
		/// This is an ordinary method, not IDisposable.Dispose. The class implements no interface,
		/// so a using block will not call it.
		/// </summary>
		public void Dispose(string requestID = null)
        {
             m_context.Send("/AllarenMRP/AllarenMRP/Dispose", null, requestID);
        }
}
}
