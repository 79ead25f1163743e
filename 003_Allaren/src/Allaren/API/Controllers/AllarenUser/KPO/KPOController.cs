/*
 * Wraps a single query: the model goes under Model to the shared IContext, and Send<T> is asked
 * for a ListaDTO of KPODTO items from /KPO/KPO/KPO.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.KPO;

namespace Allaren.API.Controllers.AllarenUser.KPO
{
	public class KPOController
	{
		private readonly IContext m_context;

		public KPOController(IContext context)
		{
			m_context = context;
		}

		public Allaren.API.DTO.ListaDTO<Allaren.API.DTO.KPO.KPODTO> KPO(Allaren.API.DTO.KPO.KPOZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.ListaDTO<Allaren.API.DTO.KPO.KPODTO>>("/KPO/KPO/KPO", parameters, requestID);
		}
	}
}
