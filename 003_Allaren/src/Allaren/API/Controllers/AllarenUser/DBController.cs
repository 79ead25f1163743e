/*
 * Sends record lookups, user-field and WartosciDowolne queries, and raw JSON selects through the
 * shared IContext, with no local logic. Each method builds an anonymous object from its
 * parameters, calls Send with a route under "/DB/", and returns whatever Send yields as the
 * declared type. Member names in these anonymous objects come from the parameter names, so
 * renaming a parameter also renames the member handed to Send. requestID is passed through
 * untouched on every call.
 */
namespace Allaren.API.Controllers.AllarenUser
{
    public class DBController
    {
        /// <summary>
        /// Set only in the constructor and shared by all methods.
        /// </summary>
        private readonly IContext m_context;

        public DBController(IContext context)
        {
            m_context = context;
        }

        public DTO.PolaUzytkownika.PoleUzytkownikaDefinicjaDTO[] PolaUzytkownika(DTO.PolaUzytkownika.PoleUzytkownikaZapytanieDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<DTO.PolaUzytkownika.PoleUzytkownikaDefinicjaDTO[]>("/DB/PolaUzytkownika", Arg, requestID);
        }

        public int[] RekordyUsuniete(DTO.DB.SzukaneRekordyUsunieteDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<int[]>("/DB/RekordyUsuniete", Arg, requestID);
        }

        /// <summary>
        /// The raw Query text is the only member sent. The string result comes back as is, with no
        /// parsing or validation here.
        /// </summary>
        public string SelectJson(string Query, string requestID = null)
        {
            var Arg = new { Query };

            return m_context.Send<string>("/DB/SelectJson", Arg, requestID);
        }

        public DTO.PolaUzytkownika.SlownikUzytkownikaDTO[] SlownikiUzytkownika(DTO.PolaUzytkownika.SlownikUzytkownikaZapytanieDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<DTO.PolaUzytkownika.SlownikUzytkownikaDTO[]>("/DB/SlownikiUzytkownika", Arg, requestID);
        }

        public DTO.WartosciDowolne.SlownikWartosciDowolnychDTO SlownikWartosciDowolnych(DTO.WartosciDowolne.SzukanySlownikWDDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<DTO.WartosciDowolne.SlownikWartosciDowolnychDTO>("/DB/SlownikWartosciDowolnych", Arg, requestID);
        }

        public DTO.ListaDTO<DTO.RekordZNazwaDTO> WyliczRekordy(DTO.WyliczRekordyDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<DTO.ListaDTO<DTO.RekordZNazwaDTO>>("/DB/WyliczRekordy", Arg, requestID);
        }

        /// <summary>
        /// Sends no argument object at all, only the route and requestID.
        /// </summary>
        public string Wersja(string requestID = null)
        {
            return m_context.Send<string>("/DB/Wersja", null, requestID);
        }

        /// <summary>
        /// Sends two members, DataType and Kod. The return type is nullable, so callers must handle
        /// a null result as well as an ID.
        /// </summary>
        public int? ZnajdzRekord(int DataType, string Kod, string requestID = null)
        {
            var Arg = new { DataType, Kod };

            return m_context.Send<int?>("/DB/ZnajdzRekord", Arg, requestID);
        }

        /// <summary>
        /// Follows the same DataType pattern as ZnajdzRekord, but keys on an integer ID and returns
        /// a non-nullable bool.
        /// </summary>
        public bool CzyRekordIstnieje(int DataType, int ID, string requestID = null)
        {
            var Arg = new { DataType, ID };

            return m_context.Send<bool>("/DB/CzyRekordIstnieje", Arg, requestID);
        }

        public DTO.ListaDTO<DTO.WartosciDowolne.WartosciDowolneDTO> WartosciDowolne(DTO.WartosciDowolne.SzukaneWartosciDowolneDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<DTO.ListaDTO<DTO.WartosciDowolne.WartosciDowolneDTO>>("/DB/WartosciDowolne", Arg, requestID);
        }

        /// <summary>
        /// The bool result is whatever Send yields for this route, and nothing here checks or
        /// interprets it.
        /// </summary>
        public bool UstawWartoscDowolna(DTO.WartosciDowolne.UstawWartoscDowolnaDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<bool>("/DB/UstawWartoscDowolna", Arg, requestID);
        }

        public bool UsunWartoscDowolna(DTO.WartosciDowolne.UsunWartoscDowolnaDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<bool>("/DB/UsunWartoscDowolna", Arg, requestID);
        }

        /// <summary>
        /// The request type lives in DTO.DB, while the result elements come from
        /// DTO.WartosciDowolne.
        /// </summary>
        public DTO.WartosciDowolne.WartoscDowolnaDTO[] WartosciDowolnePozycjiDokumentu(DTO.DB.SzukaneWartosciDowolnePozycjiDokumentu Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<DTO.WartosciDowolne.WartoscDowolnaDTO[]>("/DB/WartosciDowolnePozycjiDokumentu", Arg, requestID);
        }
    }
}
