/*
 * Where a view is shown: in its own view or on the main list.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum AllarenLiteWidokKontekst
    {
        Widok = 0,
        GlownaLista = 1
    }
}
