/*
 * A second turnover scale on bits 6 and 7, clear of Chodliwosc's bits 15 and 16.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum ChodliwoscII
    {
        ChodliwoscX = 0,
        ChodliwoscY = 64,
        ChodliwoscZ = 128
    }
}
