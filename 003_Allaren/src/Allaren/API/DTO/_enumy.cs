using Newtonsoft.Json;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Mezczyzna is 0, so an unset Plec reads as Mezczyzna rather than as no value.
    /// </summary>
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum Plec
    {
        Mezczyzna,
        Kobieta
    }

    /// <summary>
    /// Implicit values run 0 to 4; inserting a member mid-list renumbers every member after it.
    /// </summary>
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum StanDanychTyp
    {
        Zwykly,
        Sukces,
        Informacja,
        Ostrzezenie,
        Blad
    }


    /// <summary>
    /// Zastapienie is 0, so an unset update mode reads as Zastapienie.
    /// </summary>
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TablicaSposobAktualizacji
    {
        Zastapienie,
        Dodanie,
        DodanieLubAktualizacja
    }

    /// <summary>
    /// Nieznany is 0 and is what an unset TypDanych holds.
    /// </summary>
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TypDanych
    {
        Nieznany,
        Logiczny,
        Liczba,
        Tekst,
        DataCzas
    }

    /// <summary>
    /// No member is 0, so default(TypDanychRekordu) has no name. Values are explicit and sparse, so
    /// never assume a dense range or index arrays by them.
    /// </summary>
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TypDanychRekordu
    {
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Klienci.
        /// </summary>
        Klient = 1,
        /// <summary>
        /// Każda element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Obiekty.
        /// </summary>
        Obiekt = 2,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Waluty.
        /// </summary>
        Waluta = 3,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Dokumenty.
        /// </summary>
        Dokument = 8,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Magazyny.
        /// </summary>
        Magazyn = 9,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Towary.
        /// </summary>
        Towar = 10,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Pracownicy.
        /// </summary>
        Pracownik = 11,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.GrupyI.
        /// </summary>
        GrupaI = 12,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.GrupyII.
        /// </summary>
        GrupaII = 13,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Regiony.
        /// </summary>
        Region = 14,
        /// <summary>
        /// Każda element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.DokumentyPozycje.
        /// </summary>
        PozycjaDokumentu = 17,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować rekord z tabeli dbo.Jednostki.
        /// </summary>
        Jednostka = 22,
        /// <summary>
        /// Każda element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.ZrodlaInformacji.
        /// </summary>
        ZrodloInformacji = 23,
        /// <summary>
        /// Każda element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Kraje.
        /// </summary>
        Kraj = 24,
        /// <summary>
        /// Każda element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.RodzajeKlienta.
        /// </summary>
        RodzajKlienta = 25,
        /// <summary>
        /// Każda element musi reprezentować prawidłowy klucz główny zlecenia, lub prawidłowy klucz zlecenia
        /// przypisanego do obiektu/klienta (w tablicy tbsSlownikiUzytkownika.DaneTablicyKlucz).
        /// </summary>
        Zlecenie = 32,
        /// <summary>
        /// Każda element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Osoby.
        /// </summary>
        CzlowiekKlienta = 35,
        /// <summary>
        /// Każda element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.WagiKlienta.
        /// </summary>
        WagaKlienta = 48,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.PlanyZlecen
        /// IdPlanuZlecenia znajdujące się w tablicy tbsSlownikiUzytkownika.DaneTablicyKlucz = 7 jest kluczem
        /// klucz główny planu zlecenia. IdPlanuZlecenia znajdujące się w tablicy tbsSlownikiUzytkownika.DaneTablicyKlucz = 2 jest kluczem
        /// zlecenia przypisanego do obiektu/klienta
        /// </summary>
        PlanZlecenia = 56,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Oddzialy.
        /// </summary>
        Oddzial = 66,
        /// <summary>
        /// Każde element tego typu musi reprezentować klucz główny rekordu z dbo.ElementySlownikaUzytkownika.
        /// </summary>
        ElementSlownikaUzytkownika = 70,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Klienci, filtrowany przez dbo.Spedytorzy.
        /// </summary>
        Spedytor = 130,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Transporty.
        /// </summary>
        Transport = 140,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.MPRKKW.
        /// </summary>
        MprKkw = 152,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.MPRKKWOperacje.
        /// </summary>
        MprKkwOperacja = 153,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.MPRKKWPrzychodyRozchody.
        /// </summary>
        MprKkwPrzychodRozchod = 157,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Statusy.
        /// </summary>
        Status = 159,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.StatusyHistoria.
        /// </summary>
        StatusHistoria = 160,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.FormyPlatnosci.
        /// </summary>
        FormaPlatnosci = 161,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.GrupyCen.
        /// </summary>
        GrupaCen = 168,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.TabeleKursow.
        /// </summary>
        TabelaKursow = 180,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.GrupyWWW.
        /// </summary>
        GrupaWWW = 189,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Zdarzenia.
        /// </summary>
        Zdarzenie = 206,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.TypyZdarzen.
        /// </summary>
        TypZdarzenia = 208,
        /// <summary>
        /// Każde element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Prace
        /// </summary>
        Prace = 218,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.MiejscaMagazynowe.
        /// </summary>
        MiejsceMagazynowe = 230,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.MagazynowePaletyTowarow.
        /// </summary>
        JednostkaLogistyczna = 261,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.RodzajeZdarzen.
        /// </summary>
        RodzajZdarzenia = 299,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Partie.
        /// </summary>
        Partia = 318,
        /// <summary>
        /// Każdy element tego typu musi reprezentować rekord z widoku dbo.DokumentyPozycjeExView.
        /// </summary>
        PozycjaDokumentuEx = 320,
        /// <summary>
        /// Możliwe wartości:
        ///     Każda element danych tego typu może przyjąć dowolna liczbę całkowitą. Kolejnych 25000000 cyfr całkowitych musi wskazywać na klucze główne z tablicy dbo.Towary
        ///     a kolejnych na klucze główne z tablicy dbo.Dokumenty.
        /// </summary>
        ElementSlownikaRozmiarowki = 403,
        /// <summary>
        /// Ktażdy element danuych tego typu musi resprezentować klucz główny rekordu z tabeli dbo.Dyspozycje
        /// </summary>
        Dyspozycja = 422,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.MapyHistoriaPolozenGPS.
        /// </summary>
        MapyHistoriaPolozenGps = 439,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.ChatKonwersacje.
        /// </summary>
        ChatKonwersacja = 475,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.ChatHistoria.
        /// </summary>
        ChatHistoria = 476,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.ZgodyRODO.
        /// </summary>
        ZgodaRodo = 484,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.AnkietySzablonyPytan.
        /// </summary>
        AnkietaSzablon = 517,
        /// <summary>
        /// Każdy element danych tego typu musi reprezentować klucz główny rekordu z tabeli dbo.Ankiety.
        /// </summary>
        Ankieta = 518,

        #region aktualnie nieimplementowane

        /// <summary>
        /// The negative values here appear nowhere else in this enum, so code that ranges over
        /// positive values skips them. The positive ones below fill gaps in the list above (19, 21,
        /// 51, 207, 210, 219, 220, 357) and are not in ascending order. C# accepts duplicate enum
        /// values silently, so check every existing number before adding one.
        /// </summary>
        RodzajDokumentu = -100,
        SkrotAplikacji = -101,
        SkrotAplikacjiGrupa = -102,
        Plik = 51,
        Platnosci = 19,
        MobilnySzablonWydruku = 357,
        KasaBank = 21,
        Rozliczenie = 220,
        Rozrachunki = 219,
        PracownikZdarzenia = 210,
        ZdarzeniePowiazanie = 207,
        #endregion
    }

    /// <summary>
    /// Normalny is 0, so an unset VAT type reads as Normalny.
    /// </summary>
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TypVATu
    {
        Normalny,
        Zwolniony,
        NiePodlega
    }

    /// <summary>
    /// Values run 0 to 23 with no gaps and are written out, so reordering members keeps their
    /// numbers but a new member needs the next free value.
    /// </summary>
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum WyrazenieElementTyp
    {
        // works on validator side
        CzyNull = 0,
        CzyNieNull = 1,
        Nie = 2,
        BinarneNie = 3,
        Plus = 4,
        Minus = 5,
        Dzielenie = 6,
        Modulo = 7,
        Mnozenie = 8,
        BinarneOraz = 9,
        BinarneLub = 10,
        BinarnyXor = 11,
        Rowny = 12,
        Nierowny = 13,
        Wiekszy = 14,
        WiekszyLubRowny = 15,
        Mniejszy = 16,
        MniejszyLubRowny = 17,
        ZawartyWeWzorcu = 18,
        Pomiedzy = 19,
        NiePomiedzy = 20,
        Zawiera = 21,
        NieZawiera = 22,
        MaleLitery = 23,
    }

    /// <summary>
    /// Oraz is 0, so an unset group type reads as Oraz.
    /// </summary>
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum WyrazenieGrupaTyp
    {
        Oraz,
        Lub
    }

    /// <summary>
    /// Grupa is 0, so an unset expression type reads as Grupa.
    /// </summary>
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum WyrazenieTyp
    {
        Grupa,
        Element,
        Zmienna,
        Wartosc
    }
}
