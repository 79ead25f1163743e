/*
 * Named related record with a decimal Ilosc and a string Typ, unlike the TowarPowiazanie enum used
 * in NowyTowarPowiazanyDTO.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class PowiazanyTowarDTO : RekordZNazwaDTO
    {
        public decimal Ilosc { get; set; }
        public string Typ { get; set; }
    }
}
