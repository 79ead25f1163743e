/*
 * Attachment: a name, the content as a string, and a flag saying whether that content is
 * compressed.
 */
namespace Allaren.API.DTO.Interfejsy
{
    public class ZalacznikDTO
    {
        public string Nazwa
        {
            get;
            set;
        }

	    public bool CzyZawartoscSkompresowana
	    {
		    get;
		    set;
	    }

	    public string Zawartosc
        {
            get;
            set;
        }
    }
}
