/*
 * Enums shared across the DTOs, each bound to DefaultUnknownEnumConverter; TransportTyp,
 * ZlecenieSerwisoweTyp, ZlecenieStanRealizacji and ZlecenieTyp also reserve -1 for Nieokreslony.
 */
using Newtonsoft.Json;

namespace Allaren.API.DTO.Bazowe
{
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum DelegacjaTyp
    {
        Kraj,
        UE,
        Swiat
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum SrodekLokomocji
    {
        Sluzbowy,
        Prywatny,
        Inny
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum StrukturaKonstrukcyjnaRodzaj
    {
        Surowiec,
        Wyrob,
        Element,
        Kooperacja,
        ProdukcjaKooperanta
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TransportTyp
    {
        ZlecenieWlasne,
        ListPrzewozowy,
        ZlecenieObce,
        Delegacja,
        /// <summary>
        /// Nieokreslony is -1, not 0, so default(TransportTyp) is ZlecenieWlasne rather than
        /// Nieokreslony.
        /// </summary>
        Nieokreslony = -1
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZlecenieDataTyp
    {
        Zalozenia,
        Rozpoczecia,
        Zakonczenia,
        Zamkniecia,
        Modyfikacji,
        Termin
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZlecenieSerwisoweTyp
    {
        /// <summary>
        /// No member is 0, so default(ZlecenieSerwisoweTyp) is a value with no name rather than
        /// Nieokreslony.
        /// </summary>
        JednoObiektowe = 1,
        WieloObiektowe = 2,
        Nieokreslony = -1
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZlecenieStanRealizacji
    {
        Przedplanowane,
        Planowane,
        Wykonane,
        Anulowane,
        Zawieszone,
        /// <summary>
        /// Declaring -1 last leaves the earlier values unchanged, so Przedplanowane to Zawieszone
        /// stay 0 to 4.
        /// </summary>
        Nieokreslony = -1
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZlecenieTyp
    {
        Serwis,
        Produkcja,
        Proces,
        Akcja,
        Turystyka,
        Projekt,
        Wynajem,
        /// <summary>
        /// Serwis through Wynajem take 0 to 6 implicitly, and the values 7 and 9 have no member.
        /// </summary>
        KontrolaDostawy = 8,
        ZamowienieOtwarte = 10,
        Nieokreslony = -1
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZlecenieZapytanieSortowanie
    {
        DataUtworzenia,
        DataRozpoczecia,
        DataZakonczenia,
        DataZamkniecia,
        Termin,
        Opis,
        KlientKod,
        KlientNazwa,
        ID
    }
}
