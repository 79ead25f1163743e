/*
 * Two enums in the Dokumenty namespace, each bound to DefaultUnknownEnumConverter for
 * Newtonsoft.Json; most of their members carry explicit integer values that are not contiguous.
 */
using Newtonsoft.Json;

namespace Allaren.API.DTO.Bazowe.Dokumenty
{
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DokumentPodrodzaj
    {
        Kraj = 0,
        EksportTowarow = 1,
        ImportTowarow = 2,
        WewnatrzwspolnotowaDostawaTowarow = 5,
        NabycieWewnatrzwspolnotowe = 6,
        RolnikRyczaltowy = 8,
        EksportUslugPozaUE = 17,
        EksportUslugWUE = 21,
        VatMarza = 32,
        ImportUslugSpozaUE = 50,
        ImportUslugWUE = 54,
        TaxFree = 128,
        SWImportTowarow = 257,
        SWWewnatrzunijne = 261,
        SWImportUslugSpozaUE = 273,
        SWImportUslugWUE = 277,
        SWOdwrotneObciazenieArt17_1_5 = 768,
        SWOdwrotneObciazenieArt_17_1_7 = 1280,
        SWOdwrotneObciazenieArt_17_1_8 = 1792,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DokumentRodzaj
    {
        /// <summary>
        /// Implicit values start at 0 here, so PrzyjecieZewnetrzne is 0 and ParagonFiskalny is 7.
        /// </summary>
        PrzyjecieZewnetrzne,
        FakturaVat,
        WydanieZewnetrzne,
        FakturaProForma,
        RozchodWewnetrzny,
        PrzychodWewnetrzny,
        PrzesuniecieMiedzymagazynoweMinus,
        ParagonFiskalny,
        /// <summary>
        /// A member without a value is one more than the member before it, so Zamowienie is 31,
        /// Oferta 34, ZapytanieOfertowe 105, PrzyjecieOdKontrahenta 109, AwizoWydania 251 and
        /// DyspozycjaWydania 258.
        /// </summary>
        PrzyjecieZamowienia = 30,
        Zamowienie,
        ZamowienieWewnetrzneMinus = 33,
        Oferta,
        SpecyfikacjaMaterialowa = 36,
        SpecyfikacjaProjektowa = 38,
        Koszty = 45,
        InwentaryzacjaWMS = 47,
        InnaSprzedaz = 101,
        DokumentTK = 104,
        ZapytanieOfertowe,
        WydanieDoKontrahenta = 108,
        PrzyjecieOdKontrahenta,
        FakturaWewnetrzna = 116,
        InnaSprzedazRozrachunek,
        InnyZakup,
        InnyZakupRozrachunkowy,
        FakturaZakupowa = 145,
        AwizoPrzyjecia = 250,
        AwizoWydania,
        Zapotrzebowanie = 255,
        OfertaOdDostawcy = 257,
        DyspozycjaWydania,
        WypozyczalniaMinus = 260,
        Przeszacowanie = 402,
        DyspozycjaMagazyniera = 409,
        ProtokolDostawy = 411,
    }
}
