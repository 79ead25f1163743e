using Allaren.API.DTO.Pomocnicze;
using Allaren.API.DTO;

namespace Allaren.API.Controllers.AllarenUser.Pomocnicze
{
    /// <summary>
    /// Controller odpowiedzilany za obsluga zewnetrznych identyfikatorow (nowej relacji).
    /// </summary>
    public class ZewnetrzneIDController
    {
        /// <summary>
        /// Set once in the constructor and used by every action in this controller.
        /// </summary>
        private readonly IContext m_context;

        /// <summary>
        /// Tworzy nowy controller do operacji na zewnętrznych identyfikatorach.
        /// </summary>
        /// <param name="context">Jawny obiekt <see cref="IContext"/>, służący do komunikacji między
        /// controllerami</param>
        public ZewnetrzneIDController(IContext context)
        {
            m_context = context;
        }

        #region Akcje

        /// <summary>
        /// Zwraca identyfikatory które są przypisane do zewnętrznych danych o rekordzie.
        /// </summary>
        /// <param name="model">Informacje odnośnie obiektu.</param>
        /// <returns>DTO z informacjami o rekordzie</returns>
        public TIDDTO SzukajRekorduWgDanychZewnetrznych(DaneZewnetrzneRekordu model, string requestID = null)
        {
            // Here the member is named "model" in lower case, unlike the "Model" used in other
            // controllers, so the key sent differs in case.
            var args = new
            {
                model
            };
            // Looks up a record from its external data and returns its identifiers.
            return m_context.Send<TIDDTO>("/Pomocnicze/ZewnetrzneID/SzukajRekorduWgDanychZewnetrznych", args, requestID);

        }

        /// <summary>
        /// Zwraca identyfikatory które są przypisane do wewnętrznych danych o rekordzie.
        /// </summary>
        /// <param name="model">Informacje odnośnie obiektu</param>
        /// <returns>DTO z informacjami o rekordzie</returns>
        public DaneZewnetrzneRekordu SzukajRekorduWgDanychWewnetrznych(DaneWewnetrzneRekordu model, string requestID = null)
        {
            // This is the reverse of SzukajRekorduWgDanychZewnetrznych: internal data goes in and
            // external data comes back.
            var args = new
            {
                model
            };
            return m_context.Send<DaneZewnetrzneRekordu>("/Pomocnicze/ZewnetrzneID/SzukajRekorduWgDanychWewnetrznych", args, requestID);

        }

        /// <summary>
        /// Dodaje relacje.
        /// </summary>
        /// <param name="model">Informacje odnośnie obiektu</param>
        public void DodajRelacje(DaneNowejRelacji model, string requestID = null)
        {
            var args = new
            {
                model
            };
            // Returns nothing, so the caller gets no identifier of the new relation.
            m_context.Send("/Pomocnicze/ZewnetrzneID/DodajRelacje", args, requestID);

        }

        #endregion
    }

}
