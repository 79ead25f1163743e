/*
 * Client for the /ZamowieniaOtwarte/Zlecenia endpoints, using DTOs from the Produkcja namespace.
 * Each method wraps its argument in an anonymous object and hands it, with requestID, to the
 * shared readonly m_context; return values come straight from Send. Dodaj, Aktualizuj and Usun
 * take whole-record DTOs, while the Pozycje calls take per-item DTOs. This class has the same name
 * as the Serwis ZleceniaController, so qualify it when both namespaces are imported.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.Produkcja;

namespace Allaren.API.Controllers.AllarenUser.ZamowieniaOtwarte
{
    public class ZleceniaController
    {
        private readonly IContext m_context;

        public ZleceniaController(IContext context) 
        {
            this.m_context = context;
        }

        /// <summary>
        /// Returns the string that Send yields. This method does not parse or check it.
        /// </summary>
        public string Exportuj(ZamowienieOtwarteExportDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<string>("/ZamowieniaOtwarte/Zlecenia/Exportuj", request, requestID);
        }

		/// <summary>
		/// The ZamowienieOtwarteDTO rows and a ZamowienieOtwartePodsumowanieDTO come back together
		/// in one ListaRekordowDTO.
		/// </summary>
		public ListaRekordowDTO<ZamowienieOtwarteDTO, ZamowienieOtwartePodsumowanieDTO> Lista(ZamowienieOtwarteZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<ListaRekordowDTO<ZamowienieOtwarteDTO, ZamowienieOtwartePodsumowanieDTO>>("/ZamowieniaOtwarte/Zlecenia/Lista", request, requestID);
        }

		public UtworzonyRekordDTO Dodaj(ZamowienieOtwarteNoweDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<UtworzonyRekordDTO>("/ZamowieniaOtwarte/Zlecenia/Dodaj", request, requestID);
        }

		public UtworzonyRekordDTO Aktualizuj(ZamowienieOtwarteAktualizacjaDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<UtworzonyRekordDTO>("/ZamowieniaOtwarte/Zlecenia/Aktualizuj", request, requestID);
        }

		/// <summary>
		/// Takes the same update DTO type as Aktualizuj and returns nothing.
		/// </summary>
		public void Usun(ZamowienieOtwarteAktualizacjaDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
             m_context.Send("/ZamowieniaOtwarte/Zlecenia/Usun", request, requestID);
        }

		/// <summary>
		/// Sends a whole array in one request under the member name Modele, not Model. One call
		/// therefore carries many items and yields a single bool.
		/// </summary>
		public bool DodajAktualizujPozycjeZamowienia(PozycjaZamowienieOtwarteDodanieAktualizacjaDTO[] Modele, string requestID = null)
        {
            var request = new { Modele = Modele };
            return  m_context.Send<bool>("/ZamowieniaOtwarte/Zlecenia/DodajAktualizujPozycjeZamowienia", request, requestID);
        }

		public void UsunPozycjeZamowienia(PozycjaZamowienieOtwarteUsuniecieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
             m_context.Send("/ZamowieniaOtwarte/Zlecenia/UsunPozycjeZamowienia", request, requestID);
        }

		/// <summary>
		/// Returns only an int array, not full item records.
		/// </summary>
		public int[] ListaPozycjiZapytaniaOtwartego(PozycjaZamowienieOtwarteZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<int[]>("/ZamowieniaOtwarte/Zlecenia/ListaPozycjiZapytaniaOtwartego", request, requestID);
        }

		public void WyczyscPozycjeZamowienia(ZamowienieOtwarteWyczyscPozycjeDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
             m_context.Send("/ZamowieniaOtwarte/Zlecenia/WyczyscPozycjeZamowienia", request, requestID);
        }

        public ZamowienieOtwarteOkresPrognozyDTO[] ListaOkresowPrognozy(ZamowienieOtwarteOkresPrognozyZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<ZamowienieOtwarteOkresPrognozyDTO[]>("/ZamowieniaOtwarte/Zlecenia/ListaOkresowPrognozy", request, requestID);
        }
}
}
