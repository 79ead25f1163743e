/*
 * The same turnover bits as Chodliwosc: 98304 is 32768 plus 65536, the B and C bits together.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum TowarChodliwosc
    {
        ChodliwoscA = 0,
        ChodliwoscB = 32768,
        ChodliwoscC = 65536,
        ChodliwoscD = 98304
    }
}
