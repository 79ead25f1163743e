/*
 * Holds only FormyPlatnosciID, an int array that selects payment forms by ID.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class FormaPlatnosciZapytanieDTO
    {
        public int[] FormyPlatnosciID { get; set; }
    }
}
