/*
 * Link kinds whose values 1 to 3 line up with TowarPowiazanyTyp, though zero means Nieznane here.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum TowarPowiazanie
    {
        Nieznane = 0,
        Automatyczny = 1,
        Zalecany = 2,
        Opcjonalny = 3
    }
}
