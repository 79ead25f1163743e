/*
 * Wraps a Service in two calling contexts that controllers send requests through: PublicContext
 * posts without an access token, while SecureContext logs in with its stored credentials and
 * attaches the resulting token to each request body. Each context builds its controllers in its
 * constructor and passes itself to them, so controller calls come back through Send or Send<T>,
 * which forward to Service.Send. SecureContext keeps the last token in m_token and refreshes it
 * before a call when Service.IsTokenValid rejects it. After a Forbidden ApiException it logs in
 * again and repeats the call once.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Net.Http;
using Allaren.API.DTO.Autoryzacja;
using System.Threading;
using System.Net;
using System.Net.Http.Headers;
using Allaren.API.Controllers.Secure;
using System.Net.Security;

namespace Allaren.API
{
	public class PublicContext : IContext
	{
		private readonly Service m_service;

		#region Controllers

		public Controllers.Public.AutoryzacjaController Autoryzacja { get; private set; }
		public Controllers.Public.TestController Test { get; private set; }

		#endregion

		#region Constructor

		public PublicContext(Service service)
		{
			m_service = service;
			Autoryzacja = new Controllers.Public.AutoryzacjaController(this);
			Test = new Controllers.Public.TestController(this);

		}

		#endregion

		/// <summary>
		/// Passes a null token, so Service.Send posts the serialized data without adding Token or
		/// RequestId fields.
		/// </summary>
		public void Send(string address, object data, string requestId = null, CancellationToken? cancellationToken = null)
		{
			m_service.Send(address, data, null, null, cancellationToken);
		}

		public T Send<T>(string address, object data, string requestId = null, CancellationToken? cancellationToken = null)
		{
			return m_service.Send<T>(address, data, null, null, cancellationToken);
		}
	}

	public class SecureContext : IContext
	{
		private readonly Service m_service;
		private readonly SecureCredentials m_credentials;
		/// <summary>
		/// Last token returned by RefreshToken; it stays null until the first call, which makes
		/// IsTokenValid return false and forces a login.
		/// </summary>
		private TokenDostepuDTO m_token;

		#region Controllers

		/// <summary>
		/// The service's single public context, the same one RefreshToken uses to log in.
		/// </summary>
		public PublicContext PublicContext { get { return m_service.PublicContext; } }
		public Controllers.Secure.AutoryzacjaController Autoryzacja { get; private set; }
		public Controllers.Secure.DBController DB { get; private set; }
		public Controllers.Secure.TestController Test { get; private set; }

		public Controllers.Secure.Pomocnicze.NazwyDodatkoweController PomocniczeNazwyDodatkowe { get; private set; }
		public Controllers.Secure.Pomocnicze.ZewnetrzneIDController PomocniczeZewnetrzneID { get; private set; }

		#endregion

		#region Constructor

		public SecureContext(Service service, SecureCredentials credentials)
		{
			m_service = service;
			m_credentials = credentials;
			Autoryzacja = new Controllers.Secure.AutoryzacjaController(this);
			DB = new Controllers.Secure.DBController(this);
			Test = new Controllers.Secure.TestController(this);
			PomocniczeNazwyDodatkowe = new Controllers.Secure.Pomocnicze.NazwyDodatkoweController(this);
			PomocniczeZewnetrzneID = new Controllers.Secure.Pomocnicze.ZewnetrzneIDController(this);
		}

		#endregion

		#region Utility methods

		/// <summary>
		/// The returned context gets its own SecureContext from Service.CreateAllarenContext, so it
		/// logs in and keeps its token separately from this one.
		/// </summary>
		public AllarenUserContext CreateAllarenUserContext(string venduUserLogin, string allarenUserPassword)
		{
			return m_service.CreateAllarenContext(new AllarenCredentials(m_credentials, venduUserLogin, allarenUserPassword));
		}
		#endregion

		/// <summary>
		/// Refreshes ahead of time when the token is missing or expired, and the catch also covers
		/// a Forbidden raised by that refresh. Only one retry is made: an exception from the second
		/// RefreshToken or Send reaches the caller.
		/// </summary>
		public void Send(string address, object data, string requestId = null, CancellationToken? cancellationToken = null)
		{
			try
			{
				if (!m_service.IsTokenValid(m_token))
				{
					RefreshToken(cancellationToken);
				}

				m_service.Send(address, data, requestId, m_token, cancellationToken);
			}
			catch (Service.ApiException error)
			{
				// Any status other than Forbidden is passed on, so only a rejected token triggers
				// the login and retry below.
				if (error.StatusCode != HttpStatusCode.Forbidden)
				{
					throw error;
				}

				RefreshToken(cancellationToken);
				m_service.Send(address, data, requestId, m_token, cancellationToken);
			}
		}

		/// <summary>
		/// Same refresh-and-retry flow as Send, returning the Wynik that Service.Send&lt;T&gt; read
		/// from the response.
		/// </summary>
		public T Send<T>(string address, object data, string requestId = null, CancellationToken? cancellationToken = null)
		{
			try
			{
				if (!m_service.IsTokenValid(m_token))
				{
					RefreshToken(cancellationToken);
				}

				var result = m_service.Send<T>(address, data, requestId, m_token, cancellationToken);
				return result;
			}
			catch (Service.ApiException error)
			{
				if (error.StatusCode != HttpStatusCode.Forbidden)
				{
					throw error;
				}

				RefreshToken(cancellationToken);
				var result = m_service.Send<T>(address, data, requestId, m_token, cancellationToken);
				return result;
			}
		}

		/// <summary>
		/// Logs in through the public Autoryzacja controller, because a secure call cannot be made
		/// without a token, and replaces m_token with the result.
		/// </summary>
		private void RefreshToken(CancellationToken? cancellationToken)
		{
			var dto = new LogowanieAPIDTO()
			{
				Login = m_credentials.ApiUser,
				Haslo = m_credentials.ApiUserPassword,
				KlientKod = m_credentials.ClientCode,
				KlientHaslo = m_credentials.ClientPassword,
				PracownikLogin = m_credentials.EmplyeeLogin,
				PracownikHaslo = m_credentials.EmployeePassword
			};

			m_token = m_service.PublicContext.Autoryzacja.Zaloguj(dto, null, cancellationToken);
		}
	}
}
