/*
 * Client wrappers for the routes under /Logistyka/Logistyka. Generuj, ListPrzewozowy, Paczka and
 * PaczkiPrzewozowe each ask Send<T> for a ListaDTO of a route-specific item type.
 * UtworzDaneDlaSpedytora calls the non-generic Send and returns nothing. All of them go through
 * the one injected IContext, with requestID passed as given.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.Logistyka;

namespace Allaren.API.Controllers.AllarenUser.Logistyka
{
	public class LogistykaController
	{
		private readonly IContext m_context;

		public LogistykaController(IContext context)
		{
			m_context = context;
		}

		/// <summary>
		/// Takes a TransportNowyDTO but returns the same ListaDTO&lt;ListPrzewozowyDTO&gt; shape as
		/// the ListPrzewozowy query below, so callers can handle both results alike.
		/// </summary>
		public Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Logistyka.ListPrzewozowyDTO> Generuj(Allaren.API.DTO.Logistyka.TransportNowyDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Logistyka.ListPrzewozowyDTO>>("/Logistyka/Logistyka/Generuj", parameters, requestID);
		}

		public Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Logistyka.ListPrzewozowyDTO> ListPrzewozowy(Allaren.API.DTO.Logistyka.ListPrzewozowyZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Logistyka.ListPrzewozowyDTO>>("/Logistyka/Logistyka/ListPrzewozowy", parameters, requestID);
		}

		public Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Logistyka.PaczkaDTO> Paczka(Allaren.API.DTO.Logistyka.PaczkaZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Logistyka.PaczkaDTO>>("/Logistyka/Logistyka/Paczka", parameters, requestID);
		}

		/// <summary>
		/// This is the only void method in this class, so nothing from Send reaches the caller
		/// here.
		/// </summary>
		public void UtworzDaneDlaSpedytora(Allaren.API.DTO.Logistyka.DaneDlaSpedytoraNoweDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			m_context.Send("/Logistyka/Logistyka/UtworzDaneDlaSpedytora", parameters, requestID);
		}

		public Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Logistyka.PaczkaPrzewozowaDTO> PaczkiPrzewozowe(Allaren.API.DTO.Logistyka.PaczkiPrzewozoweZapytanieDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.ListaDTO<Allaren.API.DTO.Logistyka.PaczkaPrzewozowaDTO>>("/Logistyka/Logistyka/PaczkiPrzewozowe", parameters, requestID);
		}
	}
}
