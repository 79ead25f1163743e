/*
 * Goods group on bits 21 and 22; Polprodukt 6291456 sets both, and Nieznana is -1.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum TowarGrupaIII
    {
        Handlowy = 0,
        Wyrob = 2097152,
        Surowiec = 4194304,
        Polprodukt = 6291456,
        Nieznana = -1
    }
}
