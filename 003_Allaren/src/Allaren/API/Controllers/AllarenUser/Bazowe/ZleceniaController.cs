/*
 * Client proxy for the routes under /Bazowe/Zlecenia in which every method makes exactly one
 * m_context.Send call, and the last route segment is the method name written out as a string, so
 * renaming a method leaves its route unchanged. Arguments travel as an anonymous object whose
 * property takes the parameter name, so renaming Model renames the sent member as well. requestID
 * is passed through untouched. The class keeps no state besides the injected context, so calls
 * need no particular order.
 */
using TBS.Core;
using AllarenCore.API.Client;
using Allaren.API.DTO;
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.Controllers.AllarenUser.Bazowe
{
    public class ZleceniaController
    {
        /// <summary>
        /// Assigned once in the constructor and read by every method, never replaced afterwards.
        /// </summary>
        readonly IContext m_context;

		public ZleceniaController(IContext context)
		{
			m_context = context;
		}
		
        /// <summary>
        /// The generic argument given to Send fixes the result type: ListaRekordowDTO here takes
        /// both a record type and a summary type, whereas PozycjeLista uses its single-argument
        /// form.
        /// </summary>
        public ListaRekordowDTO<ZlecenieDTO, ZleceniePodsumowanieDTO> Lista(ZlecenieZapytanieDTO Model, string requestID = null)
        {
            return m_context.Send<ListaRekordowDTO<ZlecenieDTO, ZleceniePodsumowanieDTO>>(@"/Bazowe/Zlecenia/Lista", new{Model}, requestID);
        }
        /// <summary>
        /// Returns an array of UtworzonyRekordDTO, whereas DodajPozycjeZlecenia returns a single
        /// UtworzonyRekordDTO.
        /// </summary>
        public UtworzonyRekordDTO[] DodajZdarzeniaZSzablonuProjektu(ZlecenieDodajZdarzeniaZSzablonuDTO Model, string requestID = null)
        {
            return m_context.Send<UtworzonyRekordDTO[]>(@"/Bazowe/Zlecenia/DodajZdarzeniaZSzablonuProjektu", new{Model}, requestID);
        }
        public ZlecenieRodzajDTO[] Rodzaje(ZlecenieRodzajZapytanieDTO Model, string requestID = null)
        {
            return m_context.Send<ZlecenieRodzajDTO[]>(@"/Bazowe/Zlecenia/Rodzaje", new{Model}, requestID);
        }
        public ListaRekordowDTO<ZleceniePozycjaDTO> PozycjeLista(ZleceniePozycjeZapytanieDTO Model, string requestID = null)
        {
            return m_context.Send<ListaRekordowDTO<ZleceniePozycjaDTO>>(@"/Bazowe/Zlecenia/PozycjeLista", new{Model}, requestID);
        }
        public ZlecenieUtworzoneDTO Dodaj(ZlecenieDTO Model, string requestID = null)
        {
            return m_context.Send<ZlecenieUtworzoneDTO>(@"/Bazowe/Zlecenia/Dodaj", new{Model}, requestID);
        }
        public ZlecenieUtworzoneDTO Aktualizuj(ZlecenieDTO Model, string requestID = null)
        {
            return m_context.Send<ZlecenieUtworzoneDTO>(@"/Bazowe/Zlecenia/Aktualizuj", new{Model}, requestID);
        }
        /// <summary>
        /// Usun and UsunPozycjeZlecenia use the non-generic Send and return nothing, while their
        /// Dodaj and Aktualizuj counterparts read a typed result.
        /// </summary>
        public void Usun(ZlecenieDTO Model, string requestID = null)
        {
            m_context.Send(@"/Bazowe/Zlecenia/Usun", new{Model}, requestID);
        }
        public UtworzonyRekordDTO DodajPozycjeZlecenia(PozycjaZleceniaDTO Model, string requestID = null)
        {
            return m_context.Send<UtworzonyRekordDTO>(@"/Bazowe/Zlecenia/DodajPozycjeZlecenia", new{Model}, requestID);
        }
        public UtworzonyRekordDTO AktualizujPozycjeZlecenia(PozycjaZleceniaDTO Model, string requestID = null)
        {
            return m_context.Send<UtworzonyRekordDTO>(@"/Bazowe/Zlecenia/AktualizujPozycjeZlecenia", new{Model}, requestID);
        }
        public void UsunPozycjeZlecenia(PozycjaZleceniaDTO Model, string requestID = null)
        {
            m_context.Send(@"/Bazowe/Zlecenia/UsunPozycjeZlecenia", new{Model}, requestID);
        }
        /// <summary>
        /// The bool comes straight from Send&lt;bool&gt;, with no extra handling in this method.
        /// </summary>
        public bool PodepnijDokument(ZleceniePodpiecieDokumentuDTO Model, string requestID = null)
        {
            return m_context.Send<bool>(@"/Bazowe/Zlecenia/PodepnijDokument", new{Model}, requestID);
        }
    }
}
