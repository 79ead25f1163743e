/*
 * Thin client proxy in which each public method makes one m_context.Send call on a route under
 * /Bazowe/Transport. The DTO is wrapped in an anonymous object whose single property is named
 * Model, and requestID is passed through unchanged.
 */
using TBS.Core;
using AllarenCore.API.Client;
using Allaren.API.DTO;
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.Controllers.AllarenUser.Bazowe
{
    public class TransportController
    {
        readonly IContext m_context;

		public TransportController(IContext context)
		{
			m_context = context;
		}
		
        public TransportUtworzonyDTO Dodaj(TransportDTO Model, string requestID = null)
        {
            return m_context.Send<TransportUtworzonyDTO>(@"/Bazowe/Transport/Dodaj", new{Model}, requestID);
        }
        public TransportUtworzonyDTO Aktualizuj(TransportDTO Model, string requestID = null)
        {
            return m_context.Send<TransportUtworzonyDTO>(@"/Bazowe/Transport/Aktualizuj", new{Model}, requestID);
        }
        /// <summary>
        /// Uses the non-generic Send and returns nothing, while Dodaj and Aktualizuj read a
        /// TransportUtworzonyDTO reply.
        /// </summary>
        public void Usun(TransportDTO Model, string requestID = null)
        {
            m_context.Send(@"/Bazowe/Transport/Usun", new{Model}, requestID);
        }
    }
}
