/*
 * Links an internal record, given by TIDDTO, to an ID in an external application named by
 * KodAplikacji.
 */
namespace Allaren.API.DTO.Pomocnicze
{
    /// <summary>
    /// KodAplikacji and ZewnetrzneID together form the external side, and DaneZewnetrzneRekordu
    /// holds the same pair with a data type. UsunNieosiagalnaRelacje is nullable and may be left
    /// out.
    /// </summary>
    public class DaneNowejRelacji
    {
        /// <summary>
        ///     Kod aplikacji powiązany z daną zewnętrzną budowy: {aplikacja}({wersja})
        ///     DEAMON Wersja REST Veno: ZalledorES(2.3.1.1)
        /// </summary>
        public string KodAplikacji { get; set; }
        /// <summary>
        ///     Dane wewnetrzne do których budowana jest nowa relacja
        /// </summary>
        public TIDDTO TID { get; set; }
        /// <summary>
        ///     Parametr określający czy w wypadku powstawania relacji z nieosiagalna with pozycje z
        ///     ExternalModelCommonMapTable należy usunąć
        /// </summary>

        public bool? UsunNieosiagalnaRelacje { get; set; }
        /// <summary>
        ///     Identyfikator zewnętrzny budowany na podstawie kodu aplikacji 
        /// </summary>
        public string ZewnetrzneID { get; set; }
    }
}
