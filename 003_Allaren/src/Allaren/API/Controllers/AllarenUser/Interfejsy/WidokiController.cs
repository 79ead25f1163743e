/*
 * Nawiguj wraps the view query under Model and asks the shared IContext's Send<T> for a WidokDTO
 * from /Interfejsy/Widoki/Nawiguj, passing requestID through unchanged.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.Interfejsy;

namespace Allaren.API.Controllers.AllarenUser.Interfejsy
{
	public class WidokiController
	{
		private readonly IContext m_context;

		public WidokiController(IContext context)
		{
			m_context = context;
		}

		public Allaren.API.DTO.Interfejsy.WidokDTO Nawiguj(Allaren.API.DTO.Interfejsy.WidokZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Interfejsy.WidokDTO>("/Interfejsy/Widoki/Nawiguj", parameters, requestID);
		}
	}
}
