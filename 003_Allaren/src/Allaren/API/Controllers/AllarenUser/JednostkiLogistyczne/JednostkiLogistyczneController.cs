/*
 * Client wrappers for the routes under /JednostkiLogistyczne/JednostkiLogistyczne. Aktualizuj,
 * WypakujTowar and Realizuj call the non-generic Send and return nothing. Dodaj and DodajTowar
 * call Send<T> and return the UtworzonyRekordDTO that the context yields. Each call is
 * independent, and the only shared state is the injected IContext.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.JednostkiLogistyczne;

namespace Allaren.API.Controllers.AllarenUser.JednostkiLogistyczne
{
	public class JednostkiLogistyczneController
	{
		private readonly IContext m_context;

		public JednostkiLogistyczneController(IContext context)
		{
			m_context = context;
		}

		public void Aktualizuj(Allaren.API.DTO.JednostkiLogistyczne.JednostkaLogistycznaAktualizacjaDTO model, string requestID = null)
		{
			// The anonymous property is spelled model in lowercase here, while every other method
			// in these files uses Model. Whatever Send reads from the object sees that spelling.
			var parameters = new
			{
				model = model
			};

			m_context.Send("/JednostkiLogistyczne/JednostkiLogistyczne/Aktualizuj", parameters, requestID);
		}

		public void WypakujTowar(Allaren.API.DTO.JednostkiLogistyczne.JednostkaLogistycznaTowarWypakujDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			m_context.Send("/JednostkiLogistyczne/JednostkiLogistyczne/WypakujTowar", parameters, requestID);
		}

		public void Realizuj(Allaren.API.DTO.JednostkiLogistyczne.JednostkaLogistycznaRealizacjaNowaDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			m_context.Send("/JednostkiLogistyczne/JednostkiLogistyczne/Realizuj", parameters, requestID);
		}

		/// <summary>
		/// Returns the UtworzonyRekordDTO that Send&lt;T&gt; yields for this route, unlike the
		/// three void methods above.
		/// </summary>
		public Allaren.API.DTO.UtworzonyRekordDTO Dodaj(Allaren.API.DTO.JednostkiLogistyczne.JednostkaLogistycznaNowaDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>("/JednostkiLogistyczne/JednostkiLogistyczne/Dodaj", parameters, requestID);
		}

		public Allaren.API.DTO.UtworzonyRekordDTO DodajTowar(Allaren.API.DTO.JednostkiLogistyczne.JednostkaLogistycznaTowarDodajDTO Model, string requestID = null)
		{
			var parameters = new
			{
				Model = Model
			};

			return m_context.Send<Allaren.API.DTO.UtworzonyRekordDTO>("/JednostkiLogistyczne/JednostkiLogistyczne/DodajTowar", parameters, requestID);
		}
	}
}
