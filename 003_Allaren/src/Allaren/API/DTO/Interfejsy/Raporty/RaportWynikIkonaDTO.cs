/*
 * Icon sent as a Base64 string, keyed by an integer ID.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportWynikIkonaDTO
    {
        public string Base64
        {
            get;
            set;
        }

        public int ID
        {
            get;
            set;
        }
    }
}
