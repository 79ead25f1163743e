/*
 * Lists banks and cash desks by wrapping the query model in an anonymous object and sending it
 * through the injected context to a fixed route, returning the typed result unchanged.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.Platnosci;

namespace Allaren.API.Controllers.AllarenUser.Platnosci
{
    /// <summary>
    /// Controller obsługujący bank/kasę.
    /// </summary>
    public class KasaBankController
    {
        /// <summary>
        /// Set once in the constructor and used by the action for every request.
        /// </summary>
        private readonly IContext m_context;

        /// <summary> Tworzy nowy controller. </summary>
        public KasaBankController(IContext context)
        {
            m_context = context;
        }

        #region Akcje

        /// <summary>
        /// Zwraca listę banków/kas.
        /// </summary>
        public ListaDTO<BankKasaDTO> Lista(BankKasaZapytanieDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = default(System.Threading.CancellationToken?))
        {
            // The member takes the parameter's name, so renaming the parameter renames the member
            // in the sent arguments.
            var args = new
            {
                Model
            };
            // requestID and cancellationToken are passed on as given, including when left null.
            return m_context.Send<ListaDTO<BankKasaDTO>>("/Platnosci/KasaBank/Lista", args, requestID, cancellationToken);

        }
        #endregion
    }
}
