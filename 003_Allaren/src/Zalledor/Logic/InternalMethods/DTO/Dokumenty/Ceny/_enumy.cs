/*
 * Two enums in the Ceny namespace, each bound to DefaultUnknownEnumConverter; WartoscZCeny and
 * Brak are 0, so each is its enum's default.
 */
using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Logic.InternalMethods.DTO.Dokumenty.Ceny
{
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TrybLiczeniaCen
    {
        WartoscZCeny,
        CenaZWartosci
    }
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TrybZmianyOstatniejCenyZakupuNabycia
    {
        Brak,
        Zawsze,
        TylkoJesliAktualnaJestZBiezacegoDokumentu
    }
}
