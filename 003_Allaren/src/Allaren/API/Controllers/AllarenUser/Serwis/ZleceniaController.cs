/*
 * Client for the /Serwis/Zlecenia endpoints. Every call wraps its argument in an anonymous object
 * whose only member is Model and passes it, with requestID, to the shared readonly m_context.
 * Dodaj and Aktualizuj return ZlecenieUtworzoneDTO from the DTO.Bazowe namespace, while the
 * Pozycje calls return UtworzonyRekordDTO. This class has the same name as the ZleceniaController
 * in ZamowieniaOtwarte, so code that imports both namespaces must qualify it.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.Serwis;

namespace Allaren.API.Controllers.AllarenUser.Serwis
{
    public class ZleceniaController
    {
        private readonly IContext m_context;

        public ZleceniaController(IContext context) 
        {
            this.m_context = context;
        }

        /// <summary>
        /// One ListaRekordowDTO carries both the ZlecenieSerwisoweDTO rows and a
        /// ZlecenieSerwisowePodsumowanieDTO.
        /// </summary>
        public ListaRekordowDTO<ZlecenieSerwisoweDTO, ZlecenieSerwisowePodsumowanieDTO> Lista(ZlecenieSerwisoweZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<ListaRekordowDTO<ZlecenieSerwisoweDTO, ZlecenieSerwisowePodsumowanieDTO>>("/Serwis/Zlecenia/Lista", request, requestID);
        }

		public DTO.Bazowe.ZlecenieUtworzoneDTO Dodaj(ZlecenieSerwisoweNoweDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<DTO.Bazowe.ZlecenieUtworzoneDTO>("/Serwis/Zlecenia/Dodaj", request, requestID);
        }

		public DTO.Bazowe.ZlecenieUtworzoneDTO Aktualizuj(ZlecenieSerwisoweAktualizacjaDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<DTO.Bazowe.ZlecenieUtworzoneDTO>("/Serwis/Zlecenia/Aktualizuj", request, requestID);
        }

		/// <summary>
		/// Takes the same ZlecenieSerwisoweAktualizacjaDTO type as Aktualizuj. It uses the
		/// non-generic Send, so nothing is returned to the caller.
		/// </summary>
		public void Usun(ZlecenieSerwisoweAktualizacjaDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
             m_context.Send("/Serwis/Zlecenia/Usun", request, requestID);
        }

        public UtworzonyRekordDTO DodajPozycjeZlecenia(PozycjaZleceniaSerwisowegoNowaDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<UtworzonyRekordDTO>("/Serwis/Zlecenia/DodajPozycjeZlecenia", request, requestID);
        }

		public UtworzonyRekordDTO AktualizujPozycjeZlecenia(PozycjaZleceniaSerwisowegoAktualizacjaDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<UtworzonyRekordDTO>("/Serwis/Zlecenia/AktualizujPozycjeZlecenia", request, requestID);
        }

		/// <summary>
		/// Like Usun, this reuses the update DTO type, here
		/// PozycjaZleceniaSerwisowegoAktualizacjaDTO, and returns nothing.
		/// </summary>
		public void UsunPozycjeZlecenia(PozycjaZleceniaSerwisowegoAktualizacjaDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
             m_context.Send("/Serwis/Zlecenia/UsunPozycjeZlecenia", request, requestID);
        }

        public bool PodepnijDokument(DTO.Bazowe.ZleceniePodpiecieDokumentuDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<bool>("/Serwis/Zlecenia/PodepnijDokument", request, requestID);
        }
}
}
