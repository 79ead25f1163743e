/*
 * Payment state where Bufor and Anulowany are the single bits 11 and 12.
 */
namespace Allaren.API.DTO.Platnosci
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum StanPlatnosci
    {
        Zatwierdzony = 0,
        Bufor = 2048,
        Anulowany = 4096
    }
}
