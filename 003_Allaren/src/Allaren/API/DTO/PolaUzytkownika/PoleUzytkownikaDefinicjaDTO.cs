namespace Allaren.API.DTO.PolaUzytkownika
{
    /// <summary>
    ///     Rejestr likatora pol użytkownika.
    /// </summary>
    public class PoleUzytkownikaDefinicjaDTO
    {
        /// <summary>
        ///     Parametr mówiący o tym, cży pole jest domyślnie pokazywane na ekranach klienta.
        /// </summary>
        public bool CzyDomyslniePokazywana { get; set; }
        /// <summary>
        ///     Za pomocą tego pola klient informuje API, czy dane pole użytkownika możę być edytowane na ekranie klienta podczas definiowania kartoteki.
        /// </summary>
        public bool CzyEdytowalna { get; set; }
        /// <summary>
        ///     Parametr określa czy do definicji pola użytkownika możliwe jest zdefiniowanie opisów do wartości pola użytkownika takie jak: TPUOpisFlaga, TPUOpisWartosc, TPUOpisNazwa.
        /// </summary>
        public bool CzyPosiadaOpis { get; set; }
        /// <summary>
        ///     Specyficzna nazwa aplikacyjna flagi
        /// </summary>
        public string DbPoleFlaga { get; set; }
        /// <summary>
        ///     Specyficzna nazwa aplikacyjna opisu
        /// </summary>
        public string DbPoleOpis { get; set; }
        /// <summary>
        ///     Specyficzna nazwa aplikacyjna wartoci
        /// </summary>
        public string DbPoleWartosc { get; set; }
        /// <summary>
        ///     Unikalny identyfikator encji.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        ///     Ilość miejsc po przecinke dla liczb
        /// </summary>
        public int? LiczbaMiejscPoPrzecinku { get; set; }
        /// <summary>
        ///     Nazwa pola użytkownika wiadoma dla użytkownika aplikacji
        /// </summary>
        public string Nazwa { get; set; }
        /// <summary>
        ///     Wewnetrzna nazwa pola. Analizuj jednocześnie z ObiektTyp. Nazwa ta jest unikatowa w poniżej wymienionych polach TPD_Nazwa+Typ+ObiektTyp.
        /// </summary>
        public string NazwaWewnetrzna { get; set; }
        /// <summary>
        ///     Identyfikator słownika dla pola typu slownik jednokrotny.
        /// </summary>
        public int? SlownikID { get; set; }
        /// <summary>
        ///     Identyfikator tabeli słownikowej dla pola o typie: Rozmiarówka.
        /// </summary>
        public int? SlownikRozmiarowkiID { get; set; }
        /// <summary>
        ///     Rodzaj danych jakie przechowuje pole. Dostępne wartości są w: <see cref="TypDanychRekordu"/>. Dostępne typy pól użytkownika to: <see cref="PoleUzytkownikaTyp"/>
        /// </summary>
        public PoleUzytkownikaTyp Typ { get; set; }
        /// <summary>
        ///     Typ danych karteotek Veno do których będzie przypisane pole. Np.: Pole będzie widoczne na kartotece operacji handlowej. Listę typów danych należy pobrać z <see cref="TypDanychRekordu"/>. 
        /// </summary>
        public TypDanychRekordu TypObiektu { get; set; }
        /// <summary>
        ///     Wartosc domyslna ktora musi byc zgodna w typem pola. Jesli nie wyrazono na to zgody zostanie podstawiona w miejsce wartosci dla int na 0.
        /// </summary>
        public string WartoscDomyslna { get; set; }

        /// <summary>
        ///     Jeśli pole użytkownika zostało zdefiniowane jako wielokrotna wartość to zostanie zwrócona lista wartości tu podanych.
        ///     Pole to już nie jest uwarunkowana typem pola.
        /// </summary>
        public string[] WartosciDomyslne { get; set; }
        /// <summary>
        ///     Parametr określa czy pole jest jednokrotne czy wielokrotne. Pole wielokrotnego wyboru nie może być definiowane jako Typ = TPUTyp.Slownik.
        /// </summary>
        public bool Wielokrotna { get; set; }
        /// <summary>
        ///     Numer kategorii pola. Zaleznie od Veno numer kategorii jest grupą do której powiazane będzie pole np na Km-kartorece klienta i dostawstwystkie pola maja być
        ///     w tej samej kategorii i na serwerze zdefiniowana zostanie liczba tych kategorii.
        /// </summary>
        public int? WlascicielRodzaj { get; set; }
        /// <summary>
        ///     nie używane.
        /// </summary>
        public TypDanychRekordu WlascicielTypDanych { get; set; }
        /// <summary>
        ///     nie używane
        /// </summary>
        public int[] WlascicielWykluczoneRodzaje { get; set; }
    }
}
