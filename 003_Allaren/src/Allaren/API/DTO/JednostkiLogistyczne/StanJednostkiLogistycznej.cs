/*
 * Logistics unit states; Wycofana is 257, that is 256 plus 1, so it also carries Zamknieta's bit
 * 1.
 */
namespace Allaren.API.DTO.JednostkiLogistyczne
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum StanJednostkiLogistycznej
    {
        Otwarta = 0,
        Zamknieta = 1,
        Wycofana = 257
    }
}
