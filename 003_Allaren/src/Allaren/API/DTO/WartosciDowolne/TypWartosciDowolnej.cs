/*
 * Types of free-form values; zero is Tekst, so an unset field reads as text, while Nieznany sits
 * at -100 and Inny at -1.
 */
namespace Allaren.API.DTO.WartosciDowolne
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum TypWartosciDowolnej
    {
        Tekst = 0,
        Liczba = 1,
        Data = 2,
        Slownik = 3,
        Klient = 4,
        Towar = 5,
        TakNie = 6,
        PoleTekstowe = 7,
        Kraj = 8,
        TabelaKursowWalut = 9,
        Plik = 10,
        Pracownik = 11,
        Magazyn = 12,
        /// <summary>
        /// Values jump from 12 to 15 here, so 13 and 14 match no member.
        /// </summary>
        DataIGodzina = 15,
        Dzial = 16,
        Zlecenie = 17,
        Obiekt = 18,
        Zasob = 19,
        Dokument = 20,
        Technologia = 21,
        TowarGrupaI = 22,
        TowarGrupaII = 23,
        TowarGrupaWWW = 24,
        Zdarzenie = 25,
        SkrotDoPliku = 26,
        SkrotDoKatalogu = 27,
        ElementRozmiarowki = 28,
        LudzieKlienta = 29,
        PozycjaDokumentu = 30,
        KKW = 31,
        /// <summary>
        /// Another gap: 32 to 40 are unused.
        /// </summary>
        TekstWJezyku = 41,
        PoleTekstoweWJezyku = 42,
        Nieznany = -100,
        Inny = -1
    }
}
