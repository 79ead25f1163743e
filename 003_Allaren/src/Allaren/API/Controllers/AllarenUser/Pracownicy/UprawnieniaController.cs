using Allaren.API.DTO;
using Allaren.API.DTO.Pracownicy.Uprawnienia;

namespace Allaren.API.Controllers.AllarenUser.Pracownicy
{
    /// <summary>
    /// Metody do obs³ugi uprawnieñ u¿ytkownika
    /// </summary>
    public class UprawnieniaController
    {
        /// <summary>
        /// The only call here returns a plain array rather than a ListaDTO wrapper, so callers get
        /// no paging or total-count data from it.
        /// </summary>
        private readonly IContext m_context;

        /// <summary>
        /// Inicjuje now¹ instancjê kontrolera
        /// </summary>
        /// <param name="context">Kontekst wysy³ania ¿¹dañ do API</param>
        public UprawnieniaController(IContext context)
        {
            // The context is stored as given. The request body wraps the query in a Model
            // property, the same shape as the other controllers.
            m_context = context;
        }
        /// <summary>
        /// Zapytanie o uprawnienia
        /// </summary>
        /// <param name="Model">Kryteria zapytania</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Lista uprawnieñ wg. kryteriów zapytania</returns>
        public UprawnienieDTO[] Lista(UprawnienieZapytanieDTO Model, string requestID = null)
            => m_context.Send<UprawnienieDTO[]>("/Pracownicy/Uprawnienia/Lista", new
            {
                Model
            }, requestID);
    }
}
