/*
 * The same values as ChodliwoscII: Y is bit 6, Z bit 7.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum TowarChodliwoscII
    {
        ChodliwoscX = 0,
        ChodliwoscY = 64,
        ChodliwoscZ = 128
    }
}
