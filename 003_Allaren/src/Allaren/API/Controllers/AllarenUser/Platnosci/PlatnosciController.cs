using Allaren.API.DTO;
using Allaren.API.DTO.Platnosci;

namespace Allaren.API.Controllers.AllarenUser.Platnosci
{
    /// <summary>
    /// Controller dotyczący płatności.
    /// </summary>
    public class PlatnosciController
    {
        /// <summary>
        /// Set once in the constructor and used by every action in this controller.
        /// </summary>
        private readonly IContext m_context;


        /// <summary>
        /// Tworzy nowy controller do operacji na płatnościach.
        /// </summary>
        /// <param name="context">Jawny obiekt <see cref="IContext"/>, służący do komunikacji między
        /// controllerami</param>
        public PlatnosciController(IContext context)
        {
            m_context = context;
        }


        /// <summary>
        /// Dodaje nową płatność.
        /// </summary>
        /// <param name="Model">DTO z zawartością nowej płatności</param>
        /// <returns>Identyfikator utworzonej płatności.</returns>
        public UtworzonyRekordDTO Dodaj(PlatnoscNowaDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = default(System.Threading.CancellationToken?))
        {
            // The key sent is "Model", taken from the parameter name.
            var args = new
            {
                Model
            };
            // The cancellation token is passed through here; DodajHomeBanking, just below, does
            // not accept one.
            return m_context.Send<UtworzonyRekordDTO>("/Platnosci/Platnosci/Dodaj", args, requestID, cancellationToken);

        }
        /// <summary>
        /// Dodaje nową płatnośc home banking.
        /// </summary>
        public UtworzonyRekordDTO DodajHomeBanking(PlatnoscHomeBankingNowaDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // Uses its own route and DTO but returns the same UtworzonyRekordDTO as Dodaj.
            return m_context.Send<UtworzonyRekordDTO>("/Platnosci/Platnosci/DodajHomeBanking", args, requestID);

        }
        /// <summary>
        /// Edytuje istniejąca płatność
        /// </summary>
        /// <param name="Model">DTO edycji płatności</param>
        public void Edytuj(PlatnoscEdycjaDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // Returns nothing, so success is known only from Send not reporting an error.
            m_context.Send("/Platnosci/Platnosci/Edytuj", args, requestID);

        }
        /// <summary>
        /// Adds the maximum settlement and uses a separate route from DodajRozliczenie.
        /// </summary>
        public void DodajRozliczenieMaksymalne(PlatnoscRozliczenieMaksimumNoweDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            m_context.Send("/Platnosci/Platnosci/DodajRozliczenieMaksymalne", args, requestID);

        }
        /// <summary>
        /// Adds a settlement from an explicit DTO, unlike DodajRozliczenieMaksymalne.
        /// </summary>
        public void DodajRozliczenie(PlatnoscRozliczenieNoweDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            m_context.Send("/Platnosci/Platnosci/DodajRozliczenie", args, requestID);

        }
        /// <summary>
        /// Zwraca listę płatności wg zadanego filtra
        /// </summary>
        /// <param name="Model">Zapytanie zawierające filtr</param>
        public ListaDTO<PlatnoscDTO> Lista(PlatnoscZapytanieDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = default(System.Threading.CancellationToken?))
        {
            // Like Dodaj, this action passes the optional cancellation token through to Send.
            var args = new
            {
                Model
            };
            return m_context.Send<ListaDTO<PlatnoscDTO>>("/Platnosci/Platnosci/Lista", args, requestID, cancellationToken);

        }


        /// <summary>
        /// Dokonuje stornowania płatności o zadanym identyfikatorze
        /// </summary>
        /// <param name="PlatnoscID">Identyfikator płatności</param>

        public void Storno(int PlatnoscID, string requestID = null)
        {
            // Sends a bare int under the key "PlatnoscID"; this method does not check its value.
            var args = new
            {
                PlatnoscID
            };
            m_context.Send("/Platnosci/Platnosci/Storno", args, requestID);

        }

        /// <summary>
        /// Zamyka wskazaną płatność
        /// </summary>
        /// <param name="Model">DTO rodzaju zamknięcia płatności.</param>
        public void Zamknij(PlatnoscZamkniecieDTO Model, string requestID = null)
        {
            // The kind of closing is carried inside the DTO, not in the route.
            var args = new
            {
                Model
            };
            m_context.Send("/Platnosci/Platnosci/Zamknij", args, requestID);

        }

        /// <summary>
        /// Usuwa rozliczenie o zadanym identyfiaktorze
        /// </summary>
        /// <param name="Model">Zapytanie zawierające identyfikator usuwanego rozliczenia</param>
        public void UsunRozliczenie(RozliczenieUsunZapytanieDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // Removes the settlement named in the DTO; nothing is returned.
            m_context.Send("/Platnosci/Platnosci/UsunRozliczenie", args, requestID);

        }

        /// <summary>
        /// Returns a ListaRekordowDTO, not the ListaDTO used by Lista.
        /// </summary>
        public ListaRekordowDTO<RozliczenieDTO> RozliczeniaLista(RozliczenieZapytanieDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            return m_context.Send<ListaRekordowDTO<RozliczenieDTO>>("/Platnosci/Platnosci/RozliczeniaLista", args, requestID);

        }
        /// <summary>
        /// Zwraca przygotowaną płatność dla podanego kontekstu.
        /// </summary>
        /// <param name="Model">Kontekst wyliczenia płatności</param>
        /// <returns>Przygotowana płatność</returns>
        public PlatnoscNowaDTO Przygotuj(PlatnoscPrzygotujZapytanieDTO Model, string requestID = null)
        {
            // Przygotuj only asks the server for a prepared payment; its result can then be passed
            // to Dodaj.
            var args = new
            {
                Model
            };
            // The reply is read as PlatnoscNowaDTO, the type Dodaj accepts.
            return m_context.Send<PlatnoscNowaDTO>("/Platnosci/Platnosci/Przygotuj", args, requestID);

        }
    }
}
