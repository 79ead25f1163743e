/*
 * Enums in the CRM DTO namespace, each bound to DefaultUnknownEnumConverter for Newtonsoft.Json.
 * Most of them number their members implicitly from 0 in declaration order, so reordering members
 * changes their integers. KlientAktywnosc and OgolnaEksportowosc instead give every member an
 * explicit value.
 */
using Newtonsoft.Json;

namespace Allaren.API.DTO.CRM
{
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DostepB2B
    {
        /// <summary>
        /// Pelny is 0 and therefore the default, while Brak is 2, not 0.
        /// </summary>
        Pelny,
        Uproszczony,
        Brak
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum KlientAktywnosc
    {
        /// <summary>
        /// Values start at 1, so default(KlientAktywnosc) is 0, which is not the value of any
        /// member.
        /// </summary>
        Aktywny = 1,
        Nieaktywny = 2,
        Potencjalny = 3,
        Usuniety = 4
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum KlientFunkcja
    {
        Odbiorca,
        Dostawca,
        Agent,
        Wewnetrzny,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum KlientTyp
    {
        Firma,
        OsobaFizyczna,
        Rolnik,
        MiejsceDostawy,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum KlientZapytanieKontekstTryb
    {
        DokumentNabywca,
        DokumentOdbiorca,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum KlientZapytanieSortowanie
    {
        ID,
        Kod,
        Nazwa,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ListaZdarzenFiltrSpraw
    {
        /// <summary>
        /// TylkoZdarzenia is 0, TylkoSprawy 1 and ZdarzeniaOrazSprawy 2, so the default is
        /// TylkoZdarzenia.
        /// </summary>
        TylkoZdarzenia,
        TylkoSprawy,
        ZdarzeniaOrazSprawy,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum MailTyp
    {
        Przychodzaca,
        Szkic,
        Wychodzaca,
        Szablon
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum OgolnaEksportowosc
    {
        /// <summary>
        /// Nieznana is set explicitly to 0, so it is the default value of OgolnaEksportowosc.
        /// </summary>
        Nieznana = 0,
        Krajowa = 1,
        Pozaunijna = 2,
        Unijna = 3
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum OsobaKlientaZapytanieSortowanie
    {
        Nazwisko,
        Imie,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum PodzdarzenieTyp
    {
        DoWiadomosci,
        DoWykonania,
    }
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum RodzajIdentyfikatoraKontaktowego
    {
        /// <summary>
        /// Nieznany is 0 and therefore the default; Telefon is 1.
        /// </summary>
        Nieznany,
        Telefon
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum RodzajTelefonuKontaktowego
    {
        /// <summary>
        /// SMS is the only member and is 0, so it is also the default value.
        /// </summary>
        SMS
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZdarzeniaPriorytetyFiltrTyp
    {
        /// <summary>
        /// Brak is 0, so a default-initialized ZdarzeniaPriorytetyFiltrTyp is Brak; Wybrane is 3.
        /// </summary>
        Brak,
        Pierwszy,
        Ostatni,
        Wybrane
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZdarzenieCykliczneOkresPowtarzania
    {
        /// <summary>
        /// Dzien is 0 through Rok at 4, so the default is Dzien.
        /// </summary>
        Dzien,
        Tydzien,
        Miesiac,
        Kwartal,
        Rok,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZdarzenieDataTyp
    {
        Utworzenia,
        Rozpoczecia,
        Zakonczenia,
        Zamkniecia,
        Modyfikacji,
        Termin
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZdarzenieMailReFwNowyType
    {
        /// <summary>
        /// Nowy is 0 and the default, and the four remaining members are 1 to 4 in order.
        /// </summary>
        Nowy,
        Odpowiedz,
        OdpowiedzDoWszystkich,
        PrzekazDalej,
        PrzekazDalejDoWszystkich,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZdarzeniePlanowanieOgraniczenieTyp
    {
        /// <summary>
        /// Eight members are numbered 0 to 7: JakNajwczesniej is 0 and the default, and
        /// ZakonczNieWczesniejNiz is 7.
        /// </summary>
        JakNajwczesniej,
        JakNajpozniej,
        MusiRozpoczacSie,
        MusiZakonczycSie,
        RozpocznijNiePozniejNiz,
        RozpocznijNieWczesniejNiz,
        ZakonczNiePozniejNiz,
        ZakonczNieWczesniejNiz,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZdarzeniePlanowanieTyp
    {
        Automatyczne,
        Reczne,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZdarzeniePriorytetDla
    {
        Zdarzenie,
        Sprawa,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZdarzeniePriorytetTyp
    {
        Globalny,
        WlascicielZdarzenia,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZdarzeniePriorytetZmianaTyp
    {
        /// <summary>
        /// Seven members are numbered 0 to 6, and PriorytetWybrany is the default.
        /// </summary>
        PriorytetWybrany,
        PriorytetPierwszy,
        PriorytetOstatni,
        ZdarzenieWybrane,
        ZdarzeniePrzed,
        ZdarzeniePo,
        ZdarzenieZamienMiejscami,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZdarzenieStanRealizacji
    {
        /// <summary>
        /// WRealizacji is 0 and the default, Wykonane is 1 and Anulowane is 2.
        /// </summary>
        WRealizacji,
        Wykonane,
        Anulowane,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZdarzenieZapytanieSortowanie
    {
        /// <summary>
        /// Twelve members run from DataUtworzenia at 0 through TypZdarzeniaNazwa at 11, and the
        /// order of the members fixes each integer.
        /// </summary>
        DataUtworzenia,
        DataRozpoczecia,
        DataZakonczenia,
        DataZamkniecia,
        DataModyfikacji,
        Termin,
        Temat,
        Opis,
        Priorytet,
        KlientKod,
        KlientNazwa,
        TypZdarzeniaNazwa,
    }
}
