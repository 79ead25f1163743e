/*
 * Enums in the Dokumenty namespace, each bound to DefaultUnknownEnumConverter for Newtonsoft.Json;
 * most of them set explicit integer values with gaps. The System import is used only for the Flags
 * attribute on DokumentRodzajTrybCenIndywidualnych, the only enum here marked [Flags].
 */
using Newtonsoft.Json;
using System;

namespace Allaren.API.DTO.Dokumenty
{
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DokumentGrupaTyp
    {
        Brak = 0,
        Sprzedaz = 1,
        Zakup = 2,
        Magazyn = 3,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DokumentPozycjaTyp
    {
        /// <summary>
        /// Brak is 0 and the other members are spread from 5 to 24, so values such as 1 or 7 are
        /// not the value of any member.
        /// </summary>
        Brak = 0,
        NaglowekKompletu = 5,
        PozycjaKompletu = 6,
        NaglowekTowarowPowiazanych = 9,
        PozycjaTowarowPowiazanych = 10,
        NaglowekRozmiarowki = 13,
        PozycjaRozmiarowki = 14,
        RabatPakietowy = 16,
        NaglowekSekcji = 20,
        Zaokraglenie = 24
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DokumentProdukcjaTyp
    {
        /// <summary>
        /// No member is 0, so default(DokumentProdukcjaTyp) has no name.
        /// </summary>
        SzybkaProduckja = 4,
        Rozkompletowanie = 7,
    }

    /// <summary>
    /// With [Flags], ToString prints a combined value by member names, so Data1 | Klient1, which is
    /// 9, prints as "Data1, Klient1".
    /// </summary>
    [Flags]
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DokumentRodzajTrybCenIndywidualnych
    {
        Brak = 0,
        Data1 = 1,
        Data2 = 2,
        DataAktualna = 4,
        Klient1 = 8,
        Klient2 = 16,
        /// <summary>
        /// Klient1Lub2 is 24, the union of Klient1 (8) and Klient2 (16), so HasFlag(Klient1Lub2) is
        /// true only when both bits are set.
        /// </summary>
        Klient1Lub2 = 24,
        KlientSprzedazNaRzecz = 32,
        KlientAgentSprzedawcy = 64,
        WskazanaGrupaCen = 128,
    }
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DokumentTypOperacji
    {
        Brak = 0,
        Otwarcie = 1,
        Zamkniecie = 2,
        DodaniePozycji = 4,
        Usuniecie = 8,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DokumentZapytanieDataTyp
    {
        Data1 = 0,
        Data2 = 1,
        DataPlatnosci = 2
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DokumentZapytanieSortowanie
    {
        /// <summary>
        /// The members keep explicit values 0 to 9, so reordering the declarations leaves each
        /// integer unchanged.
        /// </summary>
        ID = 0,
        NumerObcy = 1,
        Data1 = 2,
        Data2 = 3,
        DataPlatnosci = 4,
        DataCzasModyfikacji = 5,
        WartoscNetto = 6,
        WartoscBrutto = 7,
        WartoscVat = 8,
        Zaplacono = 9,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DokumentZapytanieStanPlatnosci
    {
        Zaplacono = 0,
        Niezaplacono = 1
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum EPorzadekSortowaniaPozycji
    {
        /// <summary>
        /// Numbering starts at 1, so 0 is not the value of any member and is the default.
        /// </summary>
        Kod = 1,
        NazwaPozycji = 2,
        NazwaTowaru = 3,
        Ilosc = 4,
        Wartosc = 5,
        MiejsceMagazynowe = 6,
        GrupaITowaru = 7,
        GrupaIITowaru = 8,
        IdPozycji = 9,
        Cecha1Towaru = 10,
        Cecha2Towaru = 11,
        Cecha3Towaru = 12,
        Cecha4Towaru = 13,
        Cecha5Towaru = 14,
        Cecha6Towaru = 15,
        OptymalnaSciezkaMagazyniera = 16,
        KodUDostawcy = 17,
        SciezkaGrupyITowaru = 18
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum EStronaWM
    {
        /// <summary>
        /// Odlozenie is 1 and Pobranie is -1, so 0, the default, is not the value of any member.
        /// </summary>
        Odlozenie = 1,
        Pobranie = -1
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ETrybZmianyKolejnosciPozycji
    {
        ZamykanieDokumentu = 1,
        Drukowanie = 2
    }
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TrybPodbiciaBlokowego
    {
        /// <summary>
        /// NigdyNiesklikane is 0 and therefore the default value.
        /// </summary>
        NigdyNiesklikane = 0,
        Wszystkie = 1,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TypDokumentowWynikowych
    {
        Magazynowe = 0,
        Handlowe = 1
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TypDomyslnejJednostki
    {
        Sprzedaz = 0,
        Zakup = 1,
        Inwentaryzacja = 2
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TypStanu
    {
        Handlowy = 0,
        Magazynowy = 1,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZrodloDokumentu
    {
        /// <summary>
        /// Nieznane is 0 and the default; the other members use explicit values with gaps, from 3
        /// to 28.
        /// </summary>
        Nieznane = 0,
        Roner = 3,
        Evendo = 4,
        FirmaFirma = 5,
        MobilneAllaren = 6,
        EKatalog = 7,
        EWD = 9,
        PracaPodstawowa = 12,
        Allegro = 14,
        Inne = 15,
        PSMobile = 16,
        MLM = 18,
        PGMSoft = 19,
        XMLCFI = 20,
        Adept = 23,
        KolektorDanych = 24,
        Ebay = 26,
        Zoio = 27,
        Sosimply = 28
    }
}
