/*
 * Holds one nullable Aktywna flag, so the filter can be left unset.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class GrupaCenZapytanieDTO
    {
        public bool? Aktywna { get; set; }
    }
}
