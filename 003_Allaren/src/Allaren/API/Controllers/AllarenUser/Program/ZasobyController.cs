using Allaren.API.DTO;
using Allaren.API.DTO.Program.Zasoby;

namespace Allaren.API.Controllers.AllarenUser.Program
{
    /// <summary>
    /// Thin client wrapper for the resource endpoints; it holds no state beyond the context, so
    /// every call goes straight through IContext and any retry, auth or error handling lives there.
    /// </summary>
    public class ZasobyController
    {
        /// <summary>
        /// Injected once and never replaced; all methods share it, so instances are only as
        /// thread-safe as the context itself.
        /// </summary>
        private readonly IContext m_context;

        /// <summary>
        /// Konstruktor inicjalizujący instancję kontrolera
        /// </summary>
        /// <param name="context">Kontekst wywołań metod kontrolera</param>
        public ZasobyController(IContext context)
        {
            // No null check here, so a null context fails only on the first call rather than at
            // construction.
            m_context = context;
        }
        /// <summary>
        /// Zwraca dane typu <see cref="ListaRekordowDTO{ZasobDTO}"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public ListaRekordowDTO<ZasobDTO> Lista(ZasobZapytanieDTO Model, string requestID = default)
        {
            // The model is wrapped in RequestDTO before sending; the server path must match
            // exactly, and requestID stays null unless the caller passes one.
            return m_context.Send<ListaRekordowDTO<ZasobDTO>>("/Program/Zasoby/Lista", new RequestDTO<ZasobZapytanieDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="ListaDTO{ZasobRodzajDTO}"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public ListaDTO<ZasobRodzajDTO> Rodzaje(ZasobRodzajZapytanieDTO Model, string requestID = default)
        {
            // Returns ListaDTO rather than ListaRekordowDTO like Lista, so the two list shapes
            // must not be swapped when changing response types.
            return m_context.Send<ListaDTO<ZasobRodzajDTO>>("/Program/Zasoby/Rodzaje", new RequestDTO<ZasobRodzajZapytanieDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="ListaDTO{ZasobWydzialDTO}"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public ListaDTO<ZasobWydzialDTO> Wydzialy(ZasobWydzialZapytanieDTO Model, string requestID = default)
        {
            return m_context.Send<ListaDTO<ZasobWydzialDTO>>("/Program/Zasoby/Wydzialy", new RequestDTO<ZasobWydzialZapytanieDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="void"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public void AktualizujRezerwacje(ZasobRezerwacjaAktualizacjaDTO Model, string requestID = default)
        {
            // Uses the non-generic Send, so no response body is read; a failure surfaces only
            // through whatever Send does.
            m_context.Send("/Program/Zasoby/AktualizujRezerwacje", new RequestDTO<ZasobRezerwacjaAktualizacjaDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="ListaDTO{ZasobRezerwacjaDTO}"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public ListaDTO<ZasobRezerwacjaDTO> Rezerwacje(ZasobRezerwacjaZapytanieDTO Model, string requestID = default)
        {
            return m_context.Send<ListaDTO<ZasobRezerwacjaDTO>>("/Program/Zasoby/Rezerwacje", new RequestDTO<ZasobRezerwacjaZapytanieDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="UtworzonyRekordDTO"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public UtworzonyRekordDTO Dodaj(ZasobNowyDTO Model, string requestID = default)
        {
            // Dodaj and DodajRezerwacje both return UtworzonyRekordDTO, the record created on the
            // server.
            return m_context.Send<UtworzonyRekordDTO>("/Program/Zasoby/Dodaj", new RequestDTO<ZasobNowyDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="UtworzonyRekordDTO"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public UtworzonyRekordDTO DodajRezerwacje(ZasobRezerwacjaNowaDTO Model, string requestID = default)
        {
            return m_context.Send<UtworzonyRekordDTO>("/Program/Zasoby/DodajRezerwacje", new RequestDTO<ZasobRezerwacjaNowaDTO>(Model), requestID);
        }
    }
}
