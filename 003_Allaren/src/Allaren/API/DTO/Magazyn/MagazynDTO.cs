/*
 * Named warehouse record with Opis text and the Domyslny and Dostepny flags.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class MagazynDTO : RekordZNazwaDTO
    {
        public bool Domyslny { get; set; }
        public string Opis { get; set; }
        public bool Dostepny { get; set; }
    }
}
