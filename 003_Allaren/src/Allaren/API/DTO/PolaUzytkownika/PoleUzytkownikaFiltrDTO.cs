namespace Allaren.API.DTO.PolaUzytkownika
{
    /// <summary>
    ///     Struktura służaca do filtrowania kartotek po ich polach uzytkownika
    /// </summary>
    public class PoleUzytkownikaFiltrDTO
    {
        /// <summary>
        ///     Identyfikator pola użytkownika definiowany przez system Allaren.
        /// </summary>
        public int? ID { get; set; }
        /// <summary>
        ///     Nazwa wewnętrzna definiująca pole.
        /// </summary>
        public string NazwaWewnetrzna { get; set; }
        /// <summary>
        ///     Filtrowana wartośc dla pola użytkownika o typie inny niż Slowinik lub Wielokrotny
        /// </summary>
        public string Wartosc { get; set; }
        /// <summary>
        ///     Filtrowane wartości dla pola o typach: Slownik lub Wielokrotny
        /// </summary>
        public string[] Wartosci { get; set; }
        /// <summary>
        ///     Warunek wykorzystywany przy definiowaniu wyszukiwania zgodnego ze wzorcem.
        /// </summary>
        public PoleUzytkownikaWartosciWarunek WartosciWarunek { get; set; }
    }
}
