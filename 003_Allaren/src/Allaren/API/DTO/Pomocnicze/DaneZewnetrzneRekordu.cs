/*
 * Identifies a record from the external side: application code, external ID, and the internal data
 * type being sought.
 */
namespace Allaren.API.DTO.Pomocnicze
{
    /// <summary>
    /// The reverse of DaneWewnetrzneRekordu; PlatnoscNowaBazaDTO.IDZewnetrzne carries one of these.
    /// </summary>
    public class DaneZewnetrzneRekordu
    {
        /// <summary>
        ///     Typ obiektu wewnetrznego który poszukiwany jest w ramach danych zewnetrznych. Nalezy wpisywac wartosci z 
        ///     klasy helerov TypDanychRekordu.
        /// </summary>
        public TypDanychRekordu DataType { get; set; }
        /// <summary>
        ///     Kod aplikacji budowa{symbol aplikacji}(wersja)
        /// </summary>
        public string KodAplikacji { get; set; }
        /// <summary>
        ///     IDentyfikator zewnetrzny rekordu o podanym id tabeli i aplikacji.
        /// </summary>
        public string ZewnetrzneID { get; set; }


    }
}
