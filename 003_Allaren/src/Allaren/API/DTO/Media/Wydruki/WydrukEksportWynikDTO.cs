/*
 * Result holder whose only field is the exported Zawartosc as a string.
 */
namespace Allaren.API.DTO.Media.Wydruki
{
    public class WydrukEksportWynikDTO
    {
        public string Zawartosc { get; set; }
    }
}
