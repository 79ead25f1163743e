using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Internal.Enums
{
    /// <summary>
    /// No member is 0, so default(eTransakcjeVat) has no name. Sale members use 1 to 14 and 51 to
    /// 54; purchase members use 101 to 106 and 151 to 154.
    /// </summary>
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum eTransakcjeVat
    {
        TRANS_VAT_SPRZED_KRAJ = 1, //Vat – Sprzedaż kraj
        TRANS_VAT_SPRZED_EU = 2, //Vat – Sprzedaż EU
        TRANS_VAT_SPRZED_EXPORTTOWAROW = 3, //Vat – Sprzedaż eksport towarów
        TRANS_VAT_SPRZED_TROJSTRONNA = 4, //Vat – Sprzedaż transakcja trójstronna
        TRANS_VAT_SPRZED_SW_EUNABYCIE = 5, //Vat – Sprzedaż wewnątrzwspólnotowe nabycie towaru EU 
        TRANS_VAT_SPRZED_SW_IMPORTUSLUG = 6, //Vat – Sprzedaż wewnątrzwspólnotowe nabycie usług WUE 
        TRANS_VAT_SPRZED_EXPORTUSLUG_UE = 7, //Vat – Sprzedaż eksport usług EU
        TRANS_VAT_SPRZED_EXPORTUSLUG = 8, //Vat – Sprzedaż eksport usług
        TRANS_VAT_SPRZED_TAXFREE = 9, //Vat – Sprzedaż TaxFree
        TRANS_VAT_SPRZED_SW_IMPORTTOWAROW = 10, //Vat – Sprzedaż Wewnątrzwspólnotowy import towarów    
        TRANS_VAT_SPRZED_SW_IMPORTUSLUGUE = 11, //Vat – Sprzedaż wewnątrzwspólnotowe nabycie usług UE 
        TRANS_VAT_SPRZED_SW_OO_17_1_5 = 12, //Vat – Sprzedaż Import towarów na podstawie art. 17 ust.1 pkt 5 ustawy o VAT 
        TRANS_VAT_SPRZED_SW_OO_17_1_7 = 13, //Vat – Sprzedaż Import towarów na podstawie art. 17 ust.1 pkt 7 ustawy o VAT 
        TRANS_VAT_SPRZED_SW_OO_17_1_8 = 14, //Vat – Sprzedaż Import towarów na podstawie art. 17 ust.1 pkt 8 ustawy o VAT

        /// <summary>
        /// 51 to 54 open a second sales block after the gap from 14; 55 to 100 are unused.
        /// </summary>
        TRANS_VAT_SPRZED_SPISZNATURY = 51,
        TRANS_VAT_SPRZED_KASYREJESTRUJACE = 52, //Paragon
        TRANS_VAT_SPRZED_KOREKTAWNST = 53,
        TRANS_VAT_SPRZED_PALIWAUE = 54, // Vat – Sprzedaż wewnątrzwspólnotowa - art. 103 ust. 5 aa


        TRANS_VAT_ZAKUP_KRAJ_ST = 101, //Vat – Zakup krajowy – st. podstawowa
        TRANS_VAT_ZAKUP_EU = 102, //Vat – Zakup EU
        TRANS_VAT_ZAKUP_IMPORT = 103, //Vat – Zakup import
        TRANS_VAT_ZAKUP_IMPORTUSLUG = 104, //Vat – Zakup import usług
        TRANS_VAT_ZAKUP_TROJSTRONNA = 105, //Vat – Zakup transakcja trójstronna
        TRANS_VAT_ZAKUP_KRAJ_POZOSTALE = 106, //Vat – Pozostałe transakcje
        /// <summary>
        /// Purchase entries resume at 151 after the gap from 106; keep new numbers clear of both
        /// blocks.
        /// </summary>
        TRANS_VAT_ZAKUP_KOREKTANABYCIASRTRWALYCH = 151, //Korekta nabycia śr. trwałych zwiększająca
        TRANS_VAT_ZAKUP_KOREKTAPOZOSTALYCHNABYC = 152, //Korekta nabycia pozostałych zwiększająca
        TRANS_VAT_ZAKUP_KOREKTANALICZONEGOART89B1 = 153, //Korekta VAT zmniejszająca przy kwocie naliczonej
        TRANS_VAT_ZAKUP_KOREKTANALICZONEGOART89B4 = 154, //Korekta VAT zwiększająca przy kwocie naliczonej
    }
}
