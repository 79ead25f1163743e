/*
 * Which warehouses a goods list shows stock for, the seller's default warehouse being zero.
 */
namespace Allaren.API.DTO.Program.AllarenLite
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum AllarenLiteTowaryListaStanyMagazynowe
    {
        DomyslnyMagazynHandlowca = 0,
        DostepneMagazyny = 1
    }
}
