/*
 * Holds the sale and purchase VAT transaction kinds in separate ranges: sales use 1 to 14 and 51
 * to 54, purchases 101 to 106 and 151 to 154, so a raw number tells which enum it belongs to.
 * Neither has a zero member.
 */
namespace Allaren.API.DTO.RejestrVAT
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TransakcjaVATSprzedaz
    {
        SprzedazKrajowa = 1,
        WewnatrzwspolnotowaDostawaTowarow = 2,
        ExportTowarowPozaUE = 3,
        TransakcjaTrojstronna = 4,
        SW_WewnatrzwspolnotoweNabycieTowarow = 5,
        SW_ImportUslugSpozaUE = 6,
        ExportUslugUE = 7,
        ExportUslugPozaUE = 8,
        TaxFree = 9,
        SW_ImportTowarowPozaUE = 10,
        SW_ImportUslugUE = 11,
        
        SW_OdwrotneObciazenie1715 = 12,
        SW_OdwrotneObciazenie11717 = 13,
        SW_OdwrotneObciazenie11718 = 14,
        /// <summary>
        /// Sale codes jump from 14 to 51 here, so 15 to 50 match no member.
        /// </summary>
        SpisZNatury = 51,
        KasyRejestrujace = 52,
        KorektaWNST = 53,
        WewnatrzwspolnotoweNabyciePaliwSilnikowych = 54
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TransakcjaVATZakup
    {
        ZakupTowarowIUslugSrodkowTrwalych = 101,
        WewnatrzwspolnotoweNabycieTowarow = 102,
        ImportTowarow = 103,
        ImportUslug = 104,
        TransakcjaTrojstronna = 105,
        ZakupPozostalych = 106,
        /// <summary>
        /// Purchase corrections start at 151.
        /// </summary>
        KorektaNabyciaSrodkowTrwalych = 151,
        KorektaPozostalychNabyc = 152,
        KorektaArt89B1 = 153,
        KorektaArt89B4 = 154
    }
}
