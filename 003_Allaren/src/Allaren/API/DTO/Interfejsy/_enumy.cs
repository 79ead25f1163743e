/*
 * Enums in the Interfejsy DTO namespace, each bound to DefaultUnknownEnumConverter; all of them
 * number their members implicitly from 0, so declaration order sets each integer.
 */
using Newtonsoft.Json;

namespace Allaren.API.DTO.Interfejsy
{
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum PoleUstawienieStan
    {
        /// <summary>
        /// Widoczne is 0 and therefore the default of PoleUstawienieStan.
        /// </summary>
        Widoczne,
        Wymagane,
        Ukryte,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum RozmiarTyp
    {
        Automatyczny,
        Procentowy,
        Bezwzgledny,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum UrzadzenieTyp
    {
        Komputer,
        Tablet,
        Telefon,
        Kolektor,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum WidokElementTyp
    {
        /// <summary>
        /// Fifteen members run from Menu at 0 through PoleUkryte at 14; appending a member keeps
        /// the earlier values, while inserting one shifts every later value.
        /// </summary>
        Menu,
        Etykieta,
        Przycisk,
        Skrot,
        PoleTekstowe,
        PoleTekstoweWielolinijkowe,
        PoleLiczbowe,
        PoleLogiczne,
        PoleDaty,
        PoleDatyCzasu,
        PoleSlownikowe,
        Lista,
        PoleHaslo,
        Obraz,
        PoleUkryte,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum WidokMotywKolor
    {
        /// <summary>
        /// Domyslny is 0 and therefore the default value.
        /// </summary>
        Domyslny,
        Szary,
        Fioletowy,
        Zielony,
        Niebieski,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum WidokSekcja
    {
        Formularz,
        Stopka,
        MenuGlowne,
    }

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum WyrownanieTyp
    {
        Blisko,
        Srodek,
        Daleko,
    }
}
