/*
 * Enum of four members, numbered 0 to 3 in declaration order, which Newtonsoft.Json handles
 * through DefaultUnknownEnumConverter.
 */
using Newtonsoft.Json;

namespace Allaren.API.DTO.Autoryzacja
{
[JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum AutoryzacjaKlientaLoginTyp
    {
        KlientKod,
        KlientEMail,
        KlientNip,
        OsobaKlientaEMail
    }
}
