/*
 * One grid row: a link string and the row's cell values as strings.
 */
namespace Allaren.API.DTO.Interfejsy
{
    public class ListaDanychWierszDTO
    {
        public string Odnosnik
        {
            get;
            set;
        }

        public string[] Wartosci
        {
            get;
            set;
        }
    }
}
