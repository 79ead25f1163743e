/*
 * Permission codes carried as fixed integers, not positions: the values are sparse and out of
 * order, running from 1 to 1570 with one at 100002, so only the number matters and a new member
 * needs its own unused code. Nothing is zero, so a zero-initialized field names no permission.
 */
namespace Allaren.API.DTO.Pracownicy.Uprawnienia
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum UprawnienieTyp
    {
        /// <summary>
        /// Codes start at 1 and leave gaps, such as 4 to 13, that match no member.
        /// </summary>
        DokumentySprzedazPonizejStanow = 1,
        DokumentyCenyFirmEdycja = 2,
        DokumentyCenyOsobowFizycznychEdycja = 3,
        DokumentySprzedazPowyzejLimituKredytowego = 14,
        ZleceniaOtwieranie = 15,
        DokumentySprzedazPonizejCenyBazowej = 16,
        DokumentyCennikiSprzedazyOdczyt = 22,
        DokumentySprzedazPonizejCenyMinimalnej = 33,
        ZdarzeniaWlasnePriorytetEdycja = 81,
        ZdarzeniaWszystkiePriorytetEdycja = 82,
        DokumentyHandloweMagazynoweDatyEdycja = 93,
        ChatDostep = 124,
        TowaryEdycja = 135,
        /// <summary>
        /// From here the codes have four digits, and Dokumenty, Klienci, Towary and Zlecenia codes
        /// are mixed with no grouping by prefix.
        /// </summary>
        DokumentyOdczyt = 1003,
        KlienciPolitykaSprzedazyOdczyt = 1011,
        KlienciLudzieKlientaOdczyt = 1015,
        TowaryCenyOdczyt = 1033,
        ZleceniaLista = 1041,
        ZleceniaUrzadzenia = 1042,
        ZleceniaReceptura = 1043,
        ZleceniaKalkulacje = 1044,
        ZleceniaRaporty = 1045,
        ZleceniaRaportWykonania = 1046,
        ZleceniaKlienci = 1049,
        ZleceniaPrzejazdy = 1050,
        ZleceniaPlan = 1051,
        ZleceniaFinanse = 1052,
        ZleceniaPlikiWartosci = 1058,
        KlienciOdczyt = 1067,
        ZleceniaUstawienia = 1074,
        ZleceniaPrace = 1112,
        TowaryOdczyt = 1150,
        KlienciEdycja = 1153,
        KlienciDostepDoZadluzenia = 1246,
        ZmianaStatusow = 1254,
        DokumentyEdycja = 1255,
        TowaryKodTowaruKosztuEdycja = 1270,
        KlienciKodEdycja = 1271,
        KlienciHasloEdycja = 1283,
        DokumentyPozycjeNazwaEdycja = 1302,
        /// <summary>
        /// This name ends in lower-case odczyt, unlike TowaryOperacjeBlokoweOdczyt below.
        /// </summary>
        KlienciOperacjeBlokoweodczyt = 1309,
        TowaryOperacjeBlokoweOdczyt = 1311,
        CRMOdczyt = 1324,
        ZdarzeniaOdczyt = 1325,
        ZdarzeniaEdycja = 1326,
        ZleceniaPriorytety = 1327,
        ZleceniaDokumentyPodpinanie = 1331,
        /// <summary>
        /// The only member name with a non-ASCII letter.
        /// </summary>
        ZdarzeniaTerminEdycjaPrzezWykonującego = 1333,
        ZleceniaEdycja = 1339,
        ZleceniaZamykanie = 1340,
        DokumentyWydrukPonowny = 1374,
        KlienciZgodaNaPrzetwarzanieDanychKlientaEdycja = 1382,
        DokumentyCenaOdczyt = 1393,
        CrmProjekt = 1396,
        KlienciDodawanie = 1420,
        KlienciOpiekunEdycja = 1422,
        DokumentySprzedazoweFormaPlatnosciEdycja = 1461,
        ZleceniaPlanEdycja = 1462,
        DokumentySprzedazoweTerminPlatnoscEdycja = 1469,
        ZleceniaDaneImport = 1494,
        ZdarzeniaWartosciDowolneEdycja = 1510,
        KlienciGrupaCenUpustEdycja = 1511,
        DokumentyPozycjeEdycja = 1512,
        DokumentyData1Data2Edycja = 1513,
        DokumentyData3Data4Edycja = 1514,
        DokumentyKlient1Klient2Edycja = 1515,
        ZleceniaWyszukiwanie = 1524,
        DokumentyUsuwanie = 1533,
        DokumentyWydruk = 1562,
        ZmianaStatusowOgolnie = 1570,
        /// <summary>
        /// The only code outside 1 to 1570, far above the rest.
        /// </summary>
        DokumentyRabatBrakOgraniczen = 100002,
        /// <summary>
        /// These three follow 100002 in the list, but their codes 1496, 1497 and 1151 lie inside
        /// the main range; their place in the list does not change their values.
        /// </summary>
        KasaWplaty = 1496,
        KasaWyplaty = 1497,
        KasaOperatora = 1151
    }
}
