/*
 * Shipping parcel types, each a single bit from 1 up to 131072, so one integer can hold several
 * types joined by OR.
 */
namespace Allaren.API.DTO.Logistyka
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum ETypPaczkiPrzewozowej
    {
        /// <summary>
        /// No member is zero, so a zero-initialized field matches none of them.
        /// </summary>
        Koperta = 1,

        Paczka = 2,

        Paleta = 4,

        PaletaBlok = 8,

        Polpaleta1 = 16,

        Polpaleta2 = 32,

        PaletaMax1 = 64,

        PaletaMax2 = 128,

        GabarytowaXS = 256,

        GabarytowaS = 512,

        GabarytowaM = 1024,

        GabarytowaL = 2048,

        GabarytowaXL = 4096,

        GabarytowaXXL = 8192,

        PaczkaEkonomiczna = 16384,

        GabarytowaA = 32768,

        GabarytowaB = 65536,

        GabarytowaC = 131072
    }
}
