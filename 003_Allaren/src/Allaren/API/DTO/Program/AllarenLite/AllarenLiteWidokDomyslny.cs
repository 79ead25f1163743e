/*
 * Start view of the app, Ulubione unless set to Zdarzenia.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum AllarenLiteWidokDomyslny
    {
        Ulubione = 0,
        Zdarzenia = 1
    }
}
