using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Internal.Enums
{
    /// <summary>
    /// Opisuje rodzaj planu zamiowienia otworzego odpowiadającego konkretnej liście
    /// </summary>
    [JsonConverter(typeof(Allaren.API.DefaultUnknownEnumConverter))]
    public enum eRodzajPlanuZamowieniaOtwartego
    {
        /// <summary>
        /// Zero means unknown so that a default value never looks like a real plan type. The
        /// following members are numbered implicitly from 1, so inserting a member shifts every
        /// value after it.
        /// </summary>
        RODZAJ_PZO_UNKNOWN=0,
        RODZAJ_PZO_DZIENNY,
        RODZAJ_PZO_TYGODNIOWY,
        RODZAJ_PZO_MIESIECZNY,
        RODZAJ_PZO_NAGLY,
        RODZAJ_PZO_PRZETERMINOWANY,
        RODZAJ_PZO_PRZYSZLOSC
    }
}
