/*
 * Related-goods types; zero is SkladnikKompletu, unlike TowarPowiazanie, so a cast turns Nieznane
 * into SkladnikKompletu.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;


    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum TowarPowiazanyTyp
    {
        SkladnikKompletu = 0,
        TowarPowiazanyObowiazkowyAutomatyczneDodawany = 1,
        TowarPowiazanyObowiazkowyZalecanyDoWykupu = 2,
        TowarPowiazanyOpcjonalny = 3
    }
}
