/*
 * Bad-debt adjustment as a sign: none 0, Wycofanie +1, Powrot -1.
 */
namespace Allaren.API.DTO.RejestrVAT
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum TypZlychDlugow
    {
        Brak = 0,
        Wycofanie = 1,
        Powrot = -1
    }
}
