using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Internal.Enums
{
    /// <summary>
    ///Opisuje czy wczytać przeterminowane czy aktualne dokumenty
    ///</summary>
    [JsonConverter(typeof(Allaren.API.DefaultUnknownEnumConverter))]
    public enum eFiltrPlanuZamowieniaOtwartego
    {
        /// <summary>
        /// Zero is the default value, so an unset filter selects overdue documents.
        /// </summary>
        FILTR_PZO_PRZETERMINOWANE=0,    // wartość domyślna
        FILTR_PZO_AKTUALNE=1,
        /// <summary>
        /// Minus two selects everything and stays apart from the positive flags.
        /// </summary>
        FILTR_PZO_ALL=-2
    }
}
