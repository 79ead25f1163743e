/*
 * A document or its correction, zero being the plain document.
 */
namespace Allaren.API.DTO.RejestrVAT
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum TypDokumentu
    {
        Dokument = 0,
        Korekta =1
    }
}
