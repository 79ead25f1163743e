/*
 * Client for the /RejestrVAT/RejestrVAT endpoints. Each method wraps its DTO in an anonymous
 * object whose only member is Model. It passes that object and the optional requestID to
 * m_context.Send and returns whatever Send yields for the given type argument. No state is kept
 * between calls beyond the readonly context set in the constructor.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.RejestrVAT;

namespace Allaren.API.Controllers.AllarenUser.RejestrVAT
{
    public class RejestrVATController
    {
        private readonly IContext m_context;

        public RejestrVATController(IContext context) 
        {
            this.m_context = context;
        }

        /// <summary>
        /// Dodaj, WycofajZlyDlug and PrzywrocZlyDlug all return UtworzonyRekordDTO, so callers read
        /// the created record the same way for each of them.
        /// </summary>
        public UtworzonyRekordDTO Dodaj(RejestrVATNowyDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<UtworzonyRekordDTO>("/RejestrVAT/RejestrVAT/Dodaj", request, requestID);
        }

        public RejestrVATSprzedazPozycjaDTO[] RejestrSprzedazy(RejestrVATSprzedazZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<RejestrVATSprzedazPozycjaDTO[]>("/RejestrVAT/RejestrVAT/RejestrSprzedazy", request, requestID);
        }

		/// <summary>
		/// Same shape as RejestrSprzedazy, with its own query DTO and row type.
		/// </summary>
		public RejestrVATZakupPozycjaDTO[] RejestrZakupow(RejestrVATZakupZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<RejestrVATZakupPozycjaDTO[]>("/RejestrVAT/RejestrVAT/RejestrZakupow", request, requestID);
        }

		public UtworzonyRekordDTO WycofajZlyDlug(RejestrVATZlyDlugWycofanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<UtworzonyRekordDTO>("/RejestrVAT/RejestrVAT/WycofajZlyDlug", request, requestID);
        }

		public UtworzonyRekordDTO PrzywrocZlyDlug(RejestrVATZlyDlugPowrotDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<UtworzonyRekordDTO>("/RejestrVAT/RejestrVAT/PrzywrocZlyDlug", request, requestID);
        }
}
}
