/*
 * Client proxy for the /DB routes in which each method makes one m_context.Send call named after
 * the method and returns Send's typed result unchanged. DTO arguments are wrapped as a Model
 * member, while ZnajdzRekord, CzyRekordIstnieje and SelectJson send their scalar parameters as
 * top-level members named after the parameters. The System import supplies the Int32 type used by
 * those two record lookups. Only WyliczRekordy forwards a cancellation token.
 */
using System;
using TBS.Core;
using AllarenCore.API.Client;
using Allaren.API.DTO;
using Allaren.API.DTO.PolaUzytkownika;
using Allaren.API.DTO.DB;
using Allaren.API.DTO.WartosciDowolne;

namespace Allaren.API.Controllers.Secure
{
    public class DBController
    {
        /// <summary>
        /// Assigned once in the constructor and used by every method.
        /// </summary>
        readonly IContext m_context;

		public DBController(IContext context)
		{
            m_context = context;
		}
		
        public PoleUzytkownikaDefinicjaDTO[] PolaUzytkownika(PoleUzytkownikaZapytanieDTO Model, string requestID = null)
        {
            return m_context.Send<PoleUzytkownikaDefinicjaDTO[]>(@"/DB/PolaUzytkownika", new{Model}, requestID);
        }
        public int[] RekordyUsuniete(SzukaneRekordyUsunieteDTO Model, string requestID = null)
        {
            return m_context.Send<int[]>(@"/DB/RekordyUsuniete", new{Model}, requestID);
        }
        /// <summary>
        /// Sends the Query string as given, under the member name Query, and returns the reply as a
        /// string without parsing it.
        /// </summary>
        public string SelectJson(string Query, string requestID = null)
        {
            return m_context.Send<string>(@"/DB/SelectJson", new{Query}, requestID);
        }
        public SlownikUzytkownikaDTO[] SlownikiUzytkownika(SlownikUzytkownikaZapytanieDTO Model, string requestID = null)
        {
            return m_context.Send<SlownikUzytkownikaDTO[]>(@"/DB/SlownikiUzytkownika", new{Model}, requestID);
        }
        public SlownikWartosciDowolnychDTO SlownikWartosciDowolnych(SzukanySlownikWDDTO Model, string requestID = null)
        {
            return m_context.Send<SlownikWartosciDowolnychDTO>(@"/DB/SlownikWartosciDowolnych", new{Model}, requestID);
        }
        /// <summary>
        /// The nullable cancellationToken defaults to null and is handed on to Send as is.
        /// </summary>
        public ListaDTO<RekordZNazwaDTO> WyliczRekordy(WyliczRekordyDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = null)
        {
            return m_context.Send<ListaDTO<RekordZNazwaDTO>>(@"/DB/WyliczRekordy", new{Model}, requestID, cancellationToken);
        }
        /// <summary>
        /// Sends a null payload because the route takes no arguments.
        /// </summary>
        public string Wersja(string requestID = null)
        {
            return m_context.Send<string>(@"/DB/Wersja", null, requestID);
        }
        /// <summary>
        /// The result type is int?, so callers must handle a null result as well as an ID.
        /// </summary>
        public int? ZnajdzRekord(Int32 DataType, string Kod, string requestID = null)
        {
            return m_context.Send<int?>(@"/DB/ZnajdzRekord", new{DataType, Kod}, requestID);
        }
        /// <summary>
        /// Sends DataType and ID as separate top-level members and returns the bool reply directly.
        /// </summary>
        public bool CzyRekordIstnieje(Int32 DataType, int ID, string requestID = null)
        {
            return m_context.Send<bool>(@"/DB/CzyRekordIstnieje", new{DataType, ID}, requestID);
        }
        public ListaDTO<WartosciDowolneDTO> WartosciDowolne(SzukaneWartosciDowolneDTO Model, string requestID = null)
        {
            return m_context.Send<ListaDTO<WartosciDowolneDTO>>(@"/DB/WartosciDowolne", new{Model}, requestID);
        }
        /// <summary>
        /// UstawWartoscDowolna and UsunWartoscDowolna both return the bool produced by
        /// Send&lt;bool&gt;.
        /// </summary>
        public bool UstawWartoscDowolna(UstawWartoscDowolnaDTO Model, string requestID = null)
        {
            return m_context.Send<bool>(@"/DB/UstawWartoscDowolna", new{Model}, requestID);
        }
        public bool UsunWartoscDowolna(UsunWartoscDowolnaDTO Model, string requestID = null)
        {
            return m_context.Send<bool>(@"/DB/UsunWartoscDowolna", new{Model}, requestID);
        }
        public WartoscDowolnaDTO[] WartosciDowolnePozycjiDokumentu(SzukaneWartosciDowolnePozycjiDokumentu Model, string requestID = null)
        {
            return m_context.Send<WartoscDowolnaDTO[]>(@"/DB/WartosciDowolnePozycjiDokumentu", new{Model}, requestID);
        }
    }
}
