using Allaren.API.DTO;
using Allaren.API.DTO.Pracownicy;

namespace Allaren.API.Controllers.AllarenUser.Pracownicy
{
    /// <summary>
    /// Metody obs³uguj¹ce chat administracji
    /// </summary>
    public class ChatController
    {
        /// <summary>
        /// Chat calls use this shared context, and each one sends a body shaped as a single Model
        /// property holding the query or message DTO. Renaming a parameter would change the JSON
        /// key and break how the server reads the request.
        /// </summary>
        private readonly IContext m_context;
        /// <summary>
        /// Inicjuje now¹ instancjê kontrolera
        /// </summary>
        /// <param name="context">Kontekst wysy³ania ¿¹dañ do API</param>
        public ChatController(IContext context)
        {
            // The context is stored as passed, with no null check. ListUzytkownikow has a path
            // segment spelled differently from the other list calls, ListaKonwersacje and
            // ListaWiadomosci. The path strings must be kept exactly as the server expects them.
            m_context = context;
        }

        /// <summary>
        /// Zwraca listê u¿ytkowników
        /// </summary>
        /// <param name="Model">Parametry zapytania u¿ytkowników chat</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Lista u¿ytkowników</returns>
        public ListaDTO<ChatUzytkownikDTO> ListUzytkownikow(ChatUzytkownikZapytanieDTO Model, string requestID = null)
            => m_context.Send<ListaDTO<ChatUzytkownikDTO>>("/Pracownicy/Chat/ListUzytkownikow", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Zwraca listê konwersacji
        /// </summary>
        /// <param name="Model">Parametry zapytania konwersacji chat</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Lista konwersacji zalogowanego u¿ytkownika wg zapytania</returns>
        public ListaDTO<ChatKonwersacjaDTO> ListaKonwersacje(ChatKonwersacjeZapytanieDTO Model, string requestID = null)
            => m_context.Send<ListaDTO<ChatKonwersacjaDTO>>("/Pracownicy/Chat/ListaKonwersacje", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Zwraca listê wiadomoœci konwersacji
        /// </summary>
        /// <param name="Model">Parametry zapytania wiadomoœci chat</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Lista wiadomoœci danej konwersacji</returns>
        public ListaDTO<ChatWiadomoscDTO> ListaWiadomosci(ChatWiadomosciZapytanieDTO Model, string requestID = null)
            => m_context.Send<ListaDTO<ChatWiadomoscDTO>>("/Pracownicy/Chat/ListaWiadomosci", new
            {
                Model
            }, requestID);
        /// <summary>
        /// Zwraca listê nieodczytanych wiadomoœci konwersacji
        /// </summary>
        /// <param name="Model">Parametry zapytania wiadomoœci chat</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Lista nieodczytanych wiadomoœci danej konwersacji</returns>
        public ListaDTO<ChatWiadomoscDTO> ListaWiadomosciNieodczytane(ChatWiadomosciNieodczytaneZapytanieDTO Model, string requestID = null)
            => m_context.Send<ListaDTO<ChatWiadomoscDTO>>("/Pracownicy/Chat/ListaWiadomosciNieodczytane", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Wysy³a nowy komunikat wiadomoœci do chatu, tworz¹c konwersacjê jak¿e nie istnieje
        /// </summary>
        /// <param name="Model">Nowa wiadomoœæ chat</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void WyslijWiadomosc(ChatWiadomoscNowaDTO Model, string requestID = null)
            => m_context.Send("/Pracownicy/Chat/WyslijWiadomosc", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Zmienia parametry wiadomoœci chat
        /// </summary>
        /// <param name="Model">Nowe parametry wiadomoœci chat</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void UstawWiadomoscJakoOdczytana(ChatWiadomoscOdczytanaDTO Model, string requestID = null)
            => m_context.Send("/Pracownicy/Chat/UstawWiadomoscJakoOdczytana", new
            {
                Model
            }, requestID);
    }
}
