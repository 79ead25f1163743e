/*
 * App versions where v2018 and v2019 both equal 1, so a switch cannot list both as cases.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum AllarenLiteWersja
    {
        v2017 = 0,
        v2018 = 1,
        v2019 = 1  // uwaga - wersje 2018 i 2019 będą wysyłały tę samą wartość ;)
    }
}
