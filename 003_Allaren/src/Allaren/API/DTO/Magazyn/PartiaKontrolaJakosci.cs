/*
 * Batch quality-control choice with sequential values, so Wszystkie at 4 is its own value, not an
 * OR of the others.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;


    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum PartiaKontrolaJakosci
    {
        Nieznana = 0,

        NieDotyczy = 1,

        BezKontroliJakosci = 2,

        ZKontrolaJakosci = 3,

        Wszystkie = 4,
    }
}
