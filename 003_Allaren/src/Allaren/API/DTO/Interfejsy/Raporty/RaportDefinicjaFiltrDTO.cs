/*
 * One report filter: string ID, display name and type, where the type is plain text, not an enum.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportDefinicjaFiltrDTO
    {
        public string ID
        {
            get;
            set;
        }

        public string Nazwa
        {
            get;
            set;
        }

        public string Typ
        {
            get;
            set;
        }
    }
}
