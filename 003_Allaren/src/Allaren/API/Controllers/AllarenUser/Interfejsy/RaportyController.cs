/*
 * Client-side wrappers for the report routes under /Interfejsy/Raporty. Each method puts its
 * request model into an anonymous object under a Model property and hands it to the shared
 * IContext, together with a route string and the optional requestID. Every method here calls the
 * generic Send<T>, so the reply type is set by the method's declared return type.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.Interfejsy.Raporty;

namespace Allaren.API.Controllers.AllarenUser.Interfejsy
{
	public class RaportyController
	{
		/// <summary>
		/// Set once by the constructor and used by every call; the class holds no other state
		/// between calls.
		/// </summary>
		private readonly IContext m_context;

		public RaportyController(IContext context)
		{
			m_context = context;
		}

		/// <summary>
		/// Route strings follow the namespace segment, the class name without Controller, and the
		/// method name: Lista here maps to /Interfejsy/Raporty/Lista. The route is a literal, so
		/// renaming the method does not change it.
		/// </summary>
		public Allaren.API.DTO.Interfejsy.Raporty.RaportDTO[] Lista(Allaren.API.DTO.Interfejsy.Raporty.RaportZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Interfejsy.Raporty.RaportDTO[]>("/Interfejsy/Raporty/Lista", parameters, requestID);
		}

		public Allaren.API.DTO.Interfejsy.Raporty.RaportDefinicjaDTO[] Definicje(Allaren.API.DTO.Interfejsy.Raporty.RaportDefinicjaZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Interfejsy.Raporty.RaportDefinicjaDTO[]>("/Interfejsy/Raporty/Definicje", parameters, requestID);
		}

		/// <summary>
		/// Takes the same query type as Definicje and differs from it only in the route and in the
		/// element type requested from Send&lt;T&gt;.
		/// </summary>
		public Allaren.API.DTO.Interfejsy.Raporty.RaportMobilnyDefinicjaDTO[] DefinicjeMobilne(Allaren.API.DTO.Interfejsy.Raporty.RaportDefinicjaZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Interfejsy.Raporty.RaportMobilnyDefinicjaDTO[]>("/Interfejsy/Raporty/DefinicjeMobilne", parameters, requestID);
		}

		public Allaren.API.DTO.Interfejsy.Raporty.RaportWynikDTO Wynik(Allaren.API.DTO.Interfejsy.Raporty.RaportWynikZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Interfejsy.Raporty.RaportWynikDTO>("/Interfejsy/Raporty/Wynik", parameters, requestID);
		}

		/// <summary>
		/// Unlike Wynik, this takes its own query type, RaportMobilnyZapytanieDTO, and asks
		/// Send&lt;T&gt; for RaportMobilnyWynikDTO.
		/// </summary>
		public Allaren.API.DTO.Interfejsy.Raporty.RaportMobilnyWynikDTO WynikMobilny(Allaren.API.DTO.Interfejsy.Raporty.RaportMobilnyZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Interfejsy.Raporty.RaportMobilnyWynikDTO>("/Interfejsy/Raporty/WynikMobilny", parameters, requestID);
		}

		public Allaren.API.DTO.Interfejsy.Raporty.RaportNazwaWyswietlanaDTO NazwaWyswietlana(Allaren.API.DTO.Interfejsy.Raporty.RaportNazwaWyswietlanaZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.Interfejsy.Raporty.RaportNazwaWyswietlanaDTO>("/Interfejsy/Raporty/NazwaWyswietlana", parameters, requestID);
		}
	}
}
