/*
 * Material operations in a plan instruction; Zamowienie is 2 here, as in the tool variant.
 */
namespace Allaren.API.DTO.Produkcja
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum PlanKKWInstrukcjaMaterialOperacjaTyp
    {
        Pobranie = 0,
        Produkcja = 1,
        Zamowienie = 2
    }
}
