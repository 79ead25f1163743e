/*
 * Client proxy for the /Autoryzacja routes, where each method makes one m_context.Send call named
 * after the method. Two of the login methods return a TokenDostepuDTO and accept an optional
 * cancellation token. ZalogujKlientaAllaren returns an array.
 */
using TBS.Core;
using AllarenCore.API.Client;
using Allaren.API.DTO;
using Allaren.API.DTO.Autoryzacja;

namespace Allaren.API.Controllers.Secure
{
    public class AutoryzacjaController
    {
        readonly IContext m_context;

		public AutoryzacjaController(IContext context)
		{
			m_context = context;
		}
		
        public TokenDostepuDTO Zaloguj(LogowanieAPIDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = null)
        {
            return m_context.Send<TokenDostepuDTO>(@"/Autoryzacja/Zaloguj", new{Model}, requestID, cancellationToken);
        }
        /// <summary>
        /// Passes null as the payload because the route takes no arguments, and uses the
        /// non-generic Send, so no reply is read.
        /// </summary>
        public void Wyloguj(string requestID = null)
        {
            m_context.Send(@"/Autoryzacja/Wyloguj", null, requestID);
        }
        public TokenDostepuDTO ZalogujUzytkownikaAllaren(DaneLogowaniaDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = null)
        {
            return m_context.Send<TokenDostepuDTO>(@"/Autoryzacja/ZalogujUzytkownikaAllaren", new{Model}, requestID, cancellationToken);
        }
        /// <summary>
        /// Returns AutoryzacjaKlientaWynikDTO[] and offers no cancellation token, unlike the two
        /// token-returning login methods.
        /// </summary>
        public AutoryzacjaKlientaWynikDTO[] ZalogujKlientaAllaren(AutoryzacjaKlientaDTO Model, string requestID = null)
        {
            return m_context.Send<AutoryzacjaKlientaWynikDTO[]>(@"/Autoryzacja/ZalogujKlientaAllaren", new{Model}, requestID);
        }
    }
}
