/*
 * Logs in through the API. Zaloguj wraps the login model in RequestData and posts it to the
 * Zaloguj route of the shared IContext. It returns the token DTO sent back, and passes requestID
 * and the cancellation token through unchanged.
 */
using System.Threading;
using Allaren.Data;
using Allaren.API.DTO.Autoryzacja;
using Allaren.API.Controllers.Public.Base;

namespace Allaren.API.Controllers.Public
{
	public class AutoryzacjaController
	{
		#region Pola

		private readonly IContext m_context;

		#endregion

		#region Konstruktory

		public AutoryzacjaController(IContext context)
		{
			m_context = context;
		}

		#endregion

		#region Metody publiczne

		#region Logowanie

		#region Logowanie

		public TokenDostepuDTO Zaloguj(LogowanieAPIDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
		{
			object __value = new RequestData<LogowanieAPIDTO>(Model);
			return m_context.Send<TokenDostepuDTO>("/Autoryzacja/Zaloguj", __value, requestID, cancellationToken);
		}

		#endregion

		#endregion

		#endregion
	}
}
