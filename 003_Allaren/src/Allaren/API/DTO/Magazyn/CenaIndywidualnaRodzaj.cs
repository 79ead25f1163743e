/*
 * How an individual price is set; UpustProcentowy is zero and what a new field holds.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum CenaIndywidualnaRodzaj
    {
        UpustProcentowy = 0,
        UstalonaCena = 1,
        Obnizenie = 2
    }
}
