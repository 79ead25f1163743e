/*
 * Forwards one price-change request to the shared IContext under the DokumentyCeny route.
 */
namespace Allaren.API.Controllers.AllarenUser
{
    public class DokumentyCenyController
    {
        private readonly IContext m_context;

        public DokumentyCenyController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        /// The anonymous member takes the lowercase parameter name, so Send receives a member
        /// called model rather than Model.
        /// </summary>
        public void ZmienCeneMetodaPZ(Zalledor.Logic.InternalMethods.DTO.Dokumenty.Ceny.ZmianaCenyDTO model, string requestID = null)
        {
            var Arg = new { model };

            m_context.Send("/DokumentyCeny/ZmienCeneMetodaPZ", Arg, requestID);
        }
    }
}
