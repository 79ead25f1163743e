/*
 * Quantity counting methods 0 to 2; Nieokreslony is -1, so an unset field holds Procentowo
 * instead.
 */
namespace Allaren.API.DTO.Produkcja
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum SposobLiczeniaIlosciDlaSpinacza
    {
        Procentowo = 0,
        KubelkowoFIFO = 1,
        KubelkowoProporcjonalnie = 2,
        Nieokreslony = -1
    }
}
