/*
 * Reservation kinds on a resource, from Przerwa at zero to Przestoj at three.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ZasobRezerwacjaRodzaj
    {
        Przerwa = 0,
        RezerwacjaZasobu = 1,
        PlanProdukcji = 2,
        Przestoj = 3
    }
}
