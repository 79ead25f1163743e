/*
 * Stock figure for the goods list: Handlowe at zero, Rzeczywiste at one.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum AllarenLiteTowaryListaStanyMagazynoweWartosci
    {
        Handlowe = 0,
        Rzeczywiste = 1
    }
}
