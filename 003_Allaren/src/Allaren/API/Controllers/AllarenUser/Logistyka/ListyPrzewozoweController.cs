/*
 * Forwards three operations to an injected IContext: each method wraps its DTO in an anonymous
 * object under the member name Model and calls Send with a fixed
 * /Logistyka/ListyPrzewozowe/<method name> path and the caller's request id.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.Logistyka;

namespace Allaren.API.Controllers.AllarenUser.Logistyka
{
    public class ListyPrzewozoweController
    {
        private readonly IContext m_context;
        public ListyPrzewozoweController(IContext context) { m_context = context; }
        public TransportUtworzonyDTO Dodaj(ListPrzewozowyNowyDTO Model, string requestID = null)
            => m_context.Send<TransportUtworzonyDTO>("/Logistyka/ListyPrzewozowe/Dodaj", new { Model }, requestID: requestID);
        public TransportUtworzonyDTO Aktualizuj(ListPrzewozowyAktualizacjaDTO Model, string requestID = null)
            => m_context.Send<TransportUtworzonyDTO>("/Logistyka/ListyPrzewozowe/Aktualizuj", new { Model }, requestID: requestID);
        /// <summary>
        /// Takes the same DTO type as Aktualizuj, but calls the non-generic Send and returns
        /// nothing.
        /// </summary>
        public void Usun(ListPrzewozowyAktualizacjaDTO Model, string requestID = null)
            => m_context.Send("/Logistyka/ListyPrzewozowe/Usun", new { Model }, requestID: requestID);
    }
}
