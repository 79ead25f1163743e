/*
 * Stock basis for hiding zero stock, with StanRzeczywisty at zero.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum BezStanowZerowychWzgledem
    {
        StanRzeczywisty = 0,
        StanHandlowy = 1
    }
}
