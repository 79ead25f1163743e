using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Internal.Enums
{
    /// <summary>
    /// The numbers 0 to 6, 8, 10 and -1 equal those of ZlecenieTyp, while 7 and 9 have no
    /// ZlecenieTyp counterpart. Values are explicit, so reordering members does not change them.
    /// </summary>
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum eTypZlecenia
    {
        /// <summary>
        /// Allaren: Serwis
        /// <para>Ręczny: Data przyjęcia</para>
        /// </summary>
        ZLECENIE_SERWIS = 0,
        /// <summary>
        /// Allaren: Produkcja
        /// <para>Ręczny: Data realizacji</para>
        /// </summary>
        ZLECENIE_PRODUKCJA = 1,
        /// <summary>
        /// Allaren: Proces
        /// <para>Ręczny: Data realizacji</para>
        /// </summary>
        ZLECENIE_PROCES = 2,
        /// <summary>
        /// Allaren: Akcja
        /// <para>Ręczny: Data realizacji</para>
        /// </summary>
        ZLECENIE_AKCJA = 3,
        /// <summary>
        /// Allaren: Turystyka
        /// <para>Ręczny: Data przyjęcia</para>
        /// </summary>
        ZLECENIE_TURYSTYKA = 4,
        /// <summary>
        /// Allaren: Projekt
        /// <para>Ręczny: Data realizacji</para>
        /// </summary>
        ZLECENIE_PROJEKT = 5,
        /// <summary>
        /// Allaren: Wynajem
        /// <para>Ręczny: Data przyjęcia</para>
        /// </summary>
        ZLECENIE_WYNAJEM = 6,
        /// <summary>
        /// Allaren: Reklamacja
        /// <para>Ręczny: Data przyjęcia</para>
        /// </summary>
        ZLECENIE_KSIEGOWE = 7,
        ZLECENIE_KONTROLADOSTAWY = 8,
        ZLECENIE_KSIEGAPROCEDUR = 9,
        /// <summary>
        /// Shares the value 10 with ZlecenieTyp.ZamowienieOtwarte.
        /// </summary>
        ZLECENIE_PRODUKCJA_OTWARTE = 10,

        /// <summary>
        /// Allaren: Excel
        /// <para>Ręczny: Wersja</para>
        /// </summary>
        ZLECENIE_WLASNE_01 = 101,
        /// <summary>
        /// Ręczny: Katalog
        /// </summary>
        ZLECENIE_WLASNE_02 = 102,
        /// <summary>
        /// Ręczny: Data usługi
        /// </summary>
        ZLECENIE_WLASNE_03 = 103,
        /// <summary>
        /// Ręczny: Data
        /// </summary>
        ZLECENIE_WLASNE_04 = 104,
        /// <summary>
        /// Ręczny: Plik tabeli danych
        /// </summary>
        ZLECENIE_WLASNE_05 = 105,
        /// <summary>
        /// Ręczny: Typ unormowania
        /// </summary>
        ZLECENIE_WLASNE_06 = 106,
        /// <summary>
        /// Ręczny: Wewnętrzny
        /// </summary>
        ZLECENIE_WLASNE_07 = 107,
        /// <summary>
        /// Ręczny: Okres 1
        /// </summary>
        ZLECENIE_WLASNE_08 = 108,
        /// <summary>
        /// Ręczny: Okres wypożyczenia
        /// </summary>
        ZLECENIE_WLASNE_09 = 109,
        /// <summary>
        /// Ręczny: Tryb zatrudnienia
        /// </summary>
        ZLECENIE_WLASNE_10 = 110,
        /// <summary>
        /// Ręczny: Stan klienta
        /// </summary>
        ZLECENIE_WLASNE_11 = 111,
        /// <summary>
        /// Ręczny: Osoba przyjmująca
        /// </summary>
        ZLECENIE_WLASNE_12 = 112,
        /// <summary>
        /// Ręczny: Data i godzina wykonania usługi
        /// </summary>
        ZLECENIE_WLASNE_13 = 113,
        /// <summary>
        /// Ręczny: Materiał
        /// </summary>
        ZLECENIE_WLASNE_14 = 114,
        /// <summary>
        /// Ręczny: Typ pozycji
        /// </summary>
        ZLECENIE_WLASNE_15 = 115,
        /// <summary>
        /// Ręczny: Data dostawy
        /// </summary>
        ZLECENIE_WLASNE_16 = 116,
        /// <summary>
        /// Ręczny: Marka położona
        /// </summary>
        ZLECENIE_WLASNE_17 = 117,
        /// <summary>
        /// Ręczny: Czas odpowiedzi serwisu
        /// </summary>
        ZLECENIE_WLASNE_18 = 118,
        /// <summary>
        /// Each WLASNE member equals 100 plus its suffix: _19 is 119 and _20 is 120. The gap from
        /// 11 to 100 separates them from the members above.
        /// </summary>
        ZLECENIE_WLASNE_19 = 119,
        /// <summary>
        /// Ręczny: Typ dostawy
        /// </summary>
        ZLECENIE_WLASNE_20 = 120,

        /// <summary>
        /// UNKNOWN is -1, so default(eTypZlecenia) is ZLECENIE_SERWIS, not ZLECENIE_UNKNOWN.
        /// </summary>
        ZLECENIE_UNKNOWN = -1
    }
}
