/*
 * Client for the /Statusy/Statusy endpoints. Each DTO is wrapped under the member name Model and
 * sent through m_context.Send with the optional requestID.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.Statusy;

namespace Allaren.API.Controllers.AllarenUser.Statusy
{
    public class StatusyController
    {
        private readonly IContext m_context;

        public StatusyController(IContext context) 
        {
            this.m_context = context;
        }

        public ListaDTO<StatusObiektuDTO> StatusyObiektu(StatusObiektuZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<ListaDTO<StatusObiektuDTO>>("/Statusy/Statusy/StatusyObiektu", request, requestID);
        }

		/// <summary>
		/// Returns the bool that Send produces. This method passes it on without interpreting it.
		/// </summary>
		public bool UstawStatus(StatusUstawienieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<bool>("/Statusy/Statusy/UstawStatus", request, requestID);
        }

        /// <summary>
        /// This is the only method here that accepts a cancellation token. A null token is handed
        /// to Send unchanged.
        /// </summary>
        public StatusDlaTypuDanychDTO[] StatusyDlaTypuDanych(StatusDlaTypuDanychZapytanieDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = null)
        {
            var request = new { Model = Model };
            return m_context.Send<StatusDlaTypuDanychDTO[]>("/Statusy/Statusy/StatusyDlaTypuDanych", request, requestID, cancellationToken);
        }
}
}
