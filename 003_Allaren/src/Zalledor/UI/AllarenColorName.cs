/*
 * Nine-member enum bound to DefaultUnknownEnumConverter, with Default at 0 through Dark at 8.
 */
using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.UI
{
    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum AllarenColorName
    {
        Default,
        Primary,
        Secondary,
        Success,
        Danger,
        Warning,
        Info,
        Light,
        Dark
    }
}
