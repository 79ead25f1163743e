/*
 * Declares six states with explicit values 0 to 5, read and written through a custom JSON
 * converter.
 */
using Newtonsoft.Json;
using Allaren.API;

namespace Zalledor.Data.MWS.ZleceniaWydania
{
    [JsonConverter(typeof(Allaren.API.DefaultUnknownEnumConverter))]
    public enum EStanZleceniaWydania
    {
        /// <summary>
        /// Value 0 is what an uninitialized field of this type holds.
        /// </summary>
        Pusty = 0,
        Bufor = 1,
        Zamkniety = 2,
        PobranyBrakRealizacji = 3,
        CzesciowaRealizacja = 4,
        Zrealizowany = 5
    }
}
