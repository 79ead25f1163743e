/*
 * Wraps the /Logistyka/Spedycje routes, each called through the injected IContext's Send<T> with
 * the model under Model. Spedycje returns a ListaDTO, PunktyOdbioru returns a plain array, and
 * KosztTransportu returns a single DTO.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.Logistyka;

namespace Allaren.API.Controllers.AllarenUser.Logistyka
{
	public class SpedycjeController
	{
		private readonly IContext m_context;

		public SpedycjeController(IContext context)
		{
			m_context = context;
		}

		/// <summary>
		/// Uses the shared ListaZapytanieDTO from Allaren.API.DTO rather than a query type from the
		/// Logistyka namespace.
		/// </summary>
		public Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Logistyka.SpedycjaDTO> Spedycje(Allaren.API.DTO.ListaZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Logistyka.SpedycjaDTO>>("/Logistyka/Spedycje/Spedycje", parameters, requestID);
		}

		public Allaren.API.DTO.Logistyka.PunktOdbioruDTO[] PunktyOdbioru(Allaren.API.DTO.Logistyka.PunktOdbioruZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Logistyka.PunktOdbioruDTO[]>("/Logistyka/Spedycje/PunktyOdbioru", parameters, requestID);
		}

		public Allaren.API.DTO.Logistyka.KosztTransportuDTO KosztTransportu(Allaren.API.DTO.Logistyka.KosztTransportuZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Logistyka.KosztTransportuDTO>("/Logistyka/Spedycje/KosztTransportu", parameters, requestID);
		}
	}
}
