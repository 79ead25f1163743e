/*
 * An attachment is either a file, at zero, or an object, at one.
 */
namespace Allaren.API.DTO.Media
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum ZalacznikTyp
    {
        Plik = 0,

        Obiekt = 1
    }
}
