using System.Threading;
using Allaren.API.DTO;
using Allaren.API.DTO.CRM;
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
    /// <summary>
    /// Thin client for the customer endpoints under /CRM/Klienci; every method wraps its arguments
    /// in an anonymous object and forwards it through the shared context, so no validation or state
    /// lives here.
    /// </summary>
    public class KlienciController
    {
        /// <summary>
        /// Sole dependency; all transport, serialization and error handling are delegated to it.
        /// </summary>
        private readonly IContext m_context;
        public KlienciController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        ///     Wyświetla listę grup klientów
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <param name="cancellationToken">Token nadzorowania anulowania zapytania</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaDTO<KlientGrupaDTO> Grupy(KlientGrupaZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
        {
            // The property name of the anonymous object becomes the field name the service reads,
            // so renaming the parameter changes the request body and breaks the call.
            var request = new { Model };
            // Passes the caller's cancellation token through unchanged; a null token is handed to
            // the context as is.
            return m_context.Send<ListaDTO<KlientGrupaDTO>>("/CRM/Klienci/Grupy", request, requestID, cancellationToken);
        }

        /// <summary>
        ///     Wyświetla listę klientów
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <param name="cancellationToken">Token nadzorowania anulowania zapytania</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaRekordowDTO<KlientDTO> Lista(KlientZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
        {
            // Same wrapping as the group list; the parameter must stay named Model for the service
            // to bind it.
            var request = new { Model };
            // Unlike Klient, this returns a record list type and accepts a cancellation token.
            return m_context.Send<ListaRekordowDTO<KlientDTO>>("/CRM/Klienci/Lista", request, requestID, cancellationToken);
        }

        /// <summary>
        ///     Wyświetla listę klientów
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaDTO<Klient2DTO> Klient(KlientZapytanieDTO Model, string requestID = null)
        {
            // Shares the filter type with Lista but posts to a different path and returns a
            // different element type.
            var request = new { Model };
            // No cancellation token is exposed here, so this call always passes null to the
            // context.
            return m_context.Send<ListaDTO<Klient2DTO>>("/CRM/Klienci/Klient", request, requestID, null);
        }

        /// <summary>
        ///     Wyświetla listę klientów z rozszerzonymi danymi
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaDTO<KlientKartaDTO> KlientRozszerzony(KlientKartaZapytanieDTO Model, string requestID = null)
        {
            // The parameter name Model is the JSON field the service expects.
            var request = new { Model };
            return m_context.Send<ListaDTO<KlientKartaDTO>>("/CRM/Klienci/KlientRozszerzony", request, requestID, null);
        }

        /// <summary>
        ///     Pobiera klienta z GUS
        /// </summary>
        /// <param name="Model">Kryteria</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public KlientDTO PobierzZGus(KlientZGusSzukanyDTO Model, string requestID = null)
        {
            // The lookup criteria travel as the single Model field of the request body.
            var request = new { Model };
            return m_context.Send<KlientDTO>("/CRM/Klienci/PobierzZGus", request, requestID, null);
        }

        /// <summary>
        ///     Aktualizuje dane klienta z GUS
        /// </summary>
        /// <param name="KlientID">Identyfikator klienta</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public bool AktualizujZGus(int KlientID, string requestID = null)
        {
            // Sends only the identifier; the property name KlientID is what the service binds, so
            // the parameter name must not change.
            var request = new { KlientID };
            return m_context.Send<bool>("/CRM/Klienci/AktualizujZGus", request, requestID, null);
        }

        /// <summary>
        ///     Wyświetla listę adresów nadania klienta
        /// </summary>
        /// <param name="KlientID">Identyfikator klienta</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public int[] AdresyNadania(int KlientID, string requestID = null)
        {
            // The body carries just the customer identifier under the name KlientID.
            var request = new { KlientID };
            return m_context.Send<int[]>("/CRM/Klienci/AdresyNadania", request, requestID, null);
        }

        /// <summary>
        ///     Rejestruje premiową kartę klienta
        /// </summary>
        /// <param name="Model">Dane nowej karty</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public UtworzonyRekordDTO ZarejestrujKartePremiowa(KartaPremiowaNowaDTO Model, string requestID = null)
        {
            // The card data is nested under Model rather than sent at the top level.
            var request = new { Model };
            return m_context.Send<UtworzonyRekordDTO>("/CRM/Klienci/ZarejestrujKartePremiowa", request, requestID, null);
        }

        /// <summary>
        ///     Aktualizuje dane klienta
        /// </summary>
        /// <param name="Model">Dane klienta</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <param name="cancellationToken">Token nadzorowania anulowania zapytania</param>
        public void Aktualizuj(ZmianaDanychKlientaDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
        {
            // Returns nothing; any failure can surface only from the context's Send, not from a
            // return value.
            var request = new { Model };
            // Uses the non-generic Send, so no response body is read.
            m_context.Send("/CRM/Klienci/Aktualizuj", request, requestID, cancellationToken);
        }

        /// <summary>
        ///     Dodaje nowego klienta
        /// </summary>
        /// <param name="Model">Dane klienta</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public UtworzonyRekordDTO Dodaj(KlientNowyDTO Model, string requestID = null)
        {
            // Dodaj and DodajTymczasowego take the same input type and differ only by endpoint
            // path.
            var request = new { Model };
            return m_context.Send<UtworzonyRekordDTO>("/CRM/Klienci/Dodaj", request, requestID, null);
        }

        /// <summary>
        ///     Dodaje nowego klienta tymczasowego
        /// </summary>
        /// <param name="Model">Dane klienta</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public UtworzonyRekordDTO DodajTymczasowego(KlientNowyDTO Model, string requestID = null)
        {
            // Same payload shape as Dodaj; only the path selects the temporary variant.
            var request = new { Model };
            return m_context.Send<UtworzonyRekordDTO>("/CRM/Klienci/DodajTymczasowego", request, requestID, null);
        }

        /// <summary>
        ///     Wyświetla dane seryjne nastawu
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public NumerSeryjnyDTO NumerSeryjny(NumerSeryjnyZapytanieDTO Model, string requestID = null)
        {
            // The filter is sent nested under Model.
            var request = new { Model };
            return m_context.Send<NumerSeryjnyDTO>("/CRM/Klienci/NumerSeryjny", request, requestID, null);
        }

        /// <summary>
        ///     Generuje tymczasowy numer seryjny nastawu dla klienta
        /// </summary>
        /// <param name="Model">Dane do generacji</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public string GenerujTymczasowyNumerSeryjny(NumerSeryjnyNowyDTO Model, string requestID = null)
        {
            // The generated number comes back as a plain string from the service.
            var request = new { Model };
            return m_context.Send<string>("/CRM/Klienci/GenerujTymczasowyNumerSeryjny", request, requestID, null);
        }

        /// <summary>
        ///     Pobiera raport zadłużenia klienta
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public RaportZadluzeniaDTO RaportZadluzenia(RaportZadluzeniaZapytanieDTO Model, string requestID = null)
        {
            // The filter is nested under Model in the request body.
            var request = new { Model };
            return m_context.Send<RaportZadluzeniaDTO>("/CRM/Klienci/RaportZadluzenia", request, requestID, null);
        }

        /// <summary>
        ///     Wyświetla listę opisów klientów przypasowanych do danych
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public RekordDTO[] Szukaj(KlientSzukanyDTO Model, string requestID = null)
        {
            // Returns a bare array rather than a list wrapper, unlike most list calls here.
            var request = new { Model };
            return m_context.Send<RekordDTO[]>("/CRM/Klienci/Szukaj", request, requestID, null);
        }
    }
}
