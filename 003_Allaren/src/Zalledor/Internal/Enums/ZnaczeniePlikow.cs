using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Internal.Enums
{
    /// <summary>
    /// The values are fixed file-role codes with gaps. Add new roles with explicit numbers.
    /// </summary>
    [JsonConverter(typeof(Allaren.API.DefaultUnknownEnumConverter))]
    public enum ZnaczeniePlikow
    {
        PlikDoDT = 2,
        Ecod = 3,
        LogoFirmy = 4, // Logo firmy
        EtykietaXml = 6, // etykieta indywidualna w formacie xml
        Zdjecie = 7, // zdjęcie produktu, kontrahenta
        PlikWartosciDowolnej = 9, // jako plik wartości dowolnej
        ZalacznikZdarzenia = 12,
        ZalacznikDokumentu = 24,
        EtykietaUps = 29 //Etykieta UPS
    }
}
