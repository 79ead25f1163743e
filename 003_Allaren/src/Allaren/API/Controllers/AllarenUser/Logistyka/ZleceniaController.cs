/*
 * Client wrappers for the /Logistyka/Zlecenia routes, in two parallel sets named Wlasne and Obce.
 * Each set has Dodaj, Aktualizuj and Usun calls. Dodaj and Aktualizuj call Send<T> and return
 * TransportUtworzonyDTO from Allaren.API.DTO.Bazowe, while Usun uses the non-generic Send. Every
 * call goes through the single injected IContext.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.Logistyka;

namespace Allaren.API.Controllers.AllarenUser.Logistyka
{
	public class ZleceniaController
	{
		private readonly IContext m_context;

		public ZleceniaController(IContext context)
		{
			m_context = context;
		}

		public Allaren.API.DTO.Bazowe.TransportUtworzonyDTO DodajZlecenieWlasne(Allaren.API.DTO.Logistyka.ZlecenieTransportoweWlasneNoweDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Bazowe.TransportUtworzonyDTO>("/Logistyka/Zlecenia/DodajZlecenieWlasne", parameters, requestID);
		}

		/// <summary>
		/// Returns the same TransportUtworzonyDTO type as DodajZlecenieWlasne, so callers can read
		/// both results the same way.
		/// </summary>
		public Allaren.API.DTO.Bazowe.TransportUtworzonyDTO AktualizujZlecenieWlasne(Allaren.API.DTO.Logistyka.ZlecenieTransportoweWlasneAktualizacjaDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Bazowe.TransportUtworzonyDTO>("/Logistyka/Zlecenia/AktualizujZlecenieWlasne", parameters, requestID);
		}

		/// <summary>
		/// Takes the Aktualizacja DTO rather than a bare id, so the whole model is wrapped under
		/// Model and passed to Send. UsunZlecenieObce does the same with its own Aktualizacja type.
		/// </summary>
		public void UsunZlecenieWlasne(Allaren.API.DTO.Logistyka.ZlecenieTransportoweWlasneAktualizacjaDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			m_context.Send("/Logistyka/Zlecenia/UsunZlecenieWlasne", parameters, requestID);
		}

		public Allaren.API.DTO.Bazowe.TransportUtworzonyDTO DodajZlecenieObce(Allaren.API.DTO.Logistyka.ZlecenieTransportoweObceNoweDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Bazowe.TransportUtworzonyDTO>("/Logistyka/Zlecenia/DodajZlecenieObce", parameters, requestID);
		}

		public Allaren.API.DTO.Bazowe.TransportUtworzonyDTO AktualizujZlecenieObce(Allaren.API.DTO.Logistyka.ZlecenieTransportoweObceAktualizacjaDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Bazowe.TransportUtworzonyDTO>("/Logistyka/Zlecenia/AktualizujZlecenieObce", parameters, requestID);
		}

		public void UsunZlecenieObce(Allaren.API.DTO.Logistyka.ZlecenieTransportoweObceAktualizacjaDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			m_context.Send("/Logistyka/Zlecenia/UsunZlecenieObce", parameters, requestID);
		}
	}
}
