/*
 * Tool operations in a plan instruction: Rezerwacja at zero, Zwrot 1, Zamowienie 2.
 */
namespace Allaren.API.DTO.Produkcja
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum PlanKKWInstrukcjaNarzedzieOperacjaTyp
    {
        Rezerwacja = 0,
        Zwrot = 1,
        Zamowienie = 2
    }
}
