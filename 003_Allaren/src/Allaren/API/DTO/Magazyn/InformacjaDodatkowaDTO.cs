/*
 * One field name Pole with several string values in Wartosci.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class InformacjaDodatkowaDTO
    {
        public string Pole { get; set; }
        public string[] Wartosci { get; set; }
    }
}
