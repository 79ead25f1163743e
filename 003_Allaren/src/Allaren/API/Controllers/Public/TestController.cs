/*
 * A thin test client over IContext in which each method posts to a fixed /Test route and returns
 * the typed reply. Void sends no body and expects no result, Echo wraps a string, and Lista wraps
 * a list query and gets back a page of records.
 */
using System;
using System.Threading;
using Allaren.Data;
using Allaren.API.DTO;
using Allaren.API.Controllers.Public.Base;

namespace Allaren.API.Controllers.Public
{
	public class TestController
	{
		#region Pola

		private readonly IContext m_context;

		#endregion

		#region Konstruktory

		public TestController(IContext context)
		{
			m_context = context;
		}

		#endregion

		#region Metody publiczne

		#region Void

		/// <summary>
		/// Passes null as the body, so nothing is wrapped in RequestData.
		/// </summary>
		public void Void(string requestID = null)
		{
			m_context.Send("/Test/Void", null, requestID);
		}

		#endregion
		#region Echo

		public string Echo(string Model, string requestID = null, CancellationToken? cancellationToken = null)
		{
			object __value = new RequestData<string>(Model);
			return m_context.Send<string>("/Test/Echo", __value, requestID, cancellationToken);
		}

		#endregion

		#region Lista

		public ListaDTO<RekordDTO> Lista(ListaZapytanieDTO Model, string requestID = null)
		{
			object __value = new RequestData<ListaZapytanieDTO>(Model);
			return m_context.Send<ListaDTO<RekordDTO>>("/Test/Lista", __value, requestID);
		}

		#endregion

		#endregion
	}
}
