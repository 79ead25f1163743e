/*
 * Maps records between external identifiers and internal ones through the /Pomocnicze/ZewnetrzneID
 * routes, with one lookup in each direction plus a call that adds a new relation. Unlike the other
 * controllers, it wraps each payload in LowerCaseRequestData instead of RequestData before calling
 * IContext.Send.
 */
using Allaren.Data;
using Allaren.API.DTO;
using Allaren.API.DTO.Pomocnicze;
using Allaren.API.Controllers.Secure.Base;

namespace Allaren.API.Controllers.Secure.Pomocnicze
{
	public class ZewnetrzneIDController
	{
		#region Pola

		private readonly IContext m_context;

		#endregion

		#region Konstruktory

		public ZewnetrzneIDController(IContext context)
		{
			m_context = context;
		}

		#endregion

		#region Metody publiczne

		public TIDDTO SzukajRekorduWgDanychZewnetrznych(DaneZewnetrzneRekordu model, string requestID = null)
		{
			object __value = new LowerCaseRequestData<DaneZewnetrzneRekordu>(model);
			return m_context.Send<TIDDTO>("/Pomocnicze/ZewnetrzneID/SzukajRekorduWgDanychZewnetrznych", __value, requestID);
		}

		public DaneZewnetrzneRekordu SzukajRekorduWgDanychWewnetrznych(DaneWewnetrzneRekordu model, string requestID = null)
		{
			object __value = new LowerCaseRequestData<DaneWewnetrzneRekordu>(model);
			return m_context.Send<DaneZewnetrzneRekordu>("/Pomocnicze/ZewnetrzneID/SzukajRekorduWgDanychWewnetrznych", __value, requestID);
		}

		/// <summary>
		/// The method returns nothing, so the caller gets no identifier back for the new relation.
		/// </summary>
		public void DodajRelacje(DaneNowejRelacji model, string requestID = null)
		{
			object __value = new LowerCaseRequestData<DaneNowejRelacji>(model);
			m_context.Send("/Pomocnicze/ZewnetrzneID/DodajRelacje", __value, requestID);
		}

		#endregion
	}
}
