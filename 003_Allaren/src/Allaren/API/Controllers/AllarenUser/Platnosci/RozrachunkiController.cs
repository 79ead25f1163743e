using Allaren.API.DTO;
using Allaren.API.DTO.Platnosci;

namespace Allaren.API.Controllers.AllarenUser.Platnosci
{
    /// <summary>
    /// Controller obsługujący rozrachunki — odczyt listy.
    /// </summary>
    public class RozrachunkiController
    {
        /// <summary>
        /// Set once and shared by every action in this controller.
        /// </summary>
        private readonly IContext m_context;

        /// <summary> Tworzy nowy controller. </summary>
        public RozrachunkiController(IContext context)
        {
            m_context = context;
        }

        #region Akcje

        /// <summary>
        /// Zwraca listę rozrachunków.
        /// </summary>
        public ListaRekordowDTO<RozrachunekDTO> Lista(RozrachunekZapytanieDTO Model, string requestID = null)
        {
            // The key comes from the parameter name "Model".
            var args = new
            {
                Model
            };
            // The reply is read as a ListaRekordowDTO, like RozliczeniaLista in
            // PlatnosciController.
            return m_context.Send<ListaRekordowDTO<RozrachunekDTO>>("/Platnosci/Rozrachunki/Lista", args, requestID);

        }
        #endregion
    }
}
