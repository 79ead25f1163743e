/*
 * Access modes for an object file; PodgladEdycja is its own value 2, not 0|1.
 */
namespace Allaren.API.DTO.Media
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum PlikObiektuUstawienieTryb
    {
        Podglad = 0,
        Edycja = 1,
        PodgladEdycja = 2
    }
}
