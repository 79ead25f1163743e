/*
 * Sends authentication requests through the shared IContext. Each method wraps its input in an
 * anonymous object and passes it to Send along with a route made of "/Autoryzacja/" and the
 * method's name. The caller's requestID goes through unchanged. The two login methods return a
 * TokenDostepuDTO, ZalogujKlientaAllaren returns an array of client results, and the remaining
 * methods return nothing.
 */
namespace Allaren.API.Controllers.AllarenUser
{
    public class AutoryzacjaController
    {
        /// <summary>
        /// Assigned once in the constructor and used by every call, and the class holds no other
        /// state.
        /// </summary>
        private readonly IContext m_context;

        public AutoryzacjaController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        /// LogowanieAPIDTO carries the inherited Login and Haslo plus the Klient and Pracownik
        /// fields, all under the single member Model.
        /// </summary>
        public DTO.Autoryzacja.TokenDostepuDTO Zaloguj(DTO.Autoryzacja.LogowanieAPIDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<DTO.Autoryzacja.TokenDostepuDTO>("/Autoryzacja/Zaloguj", Arg, requestID);
        }

        /// <summary>
        /// Passes null as the argument object, so only the route and requestID reach Send.
        /// </summary>
        public void Wyloguj(string requestID = null)
        {
            m_context.Send("/Autoryzacja/Wyloguj", null, requestID);
        }

        public DTO.Autoryzacja.TokenDostepuDTO ZalogujUzytkownikaAllaren(DTO.Autoryzacja.DaneLogowaniaDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<DTO.Autoryzacja.TokenDostepuDTO>("/Autoryzacja/ZalogujUzytkownikaAllaren", Arg, requestID);
        }

        public void WylogujUzytkownikaAllaren(string requestID = null)
        {
            m_context.Send("/Autoryzacja/WylogujUzytkownikaAllaren", null, requestID);
        }

        /// <summary>
        /// The request can list several LoginTyp values, but each result in the returned array
        /// carries exactly one.
        /// </summary>
        public DTO.Autoryzacja.AutoryzacjaKlientaWynikDTO[] ZalogujKlientaAllaren(DTO.Autoryzacja.AutoryzacjaKlientaDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<DTO.Autoryzacja.AutoryzacjaKlientaWynikDTO[]>("/Autoryzacja/ZalogujKlientaAllaren", Arg, requestID);
        }

        public void AktualizujHaslo(DTO.Autoryzacja.DaneDostepoweHasloAktualizacjaDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            m_context.Send("/Autoryzacja/AktualizujHaslo", Arg, requestID);
        }
    }
}
