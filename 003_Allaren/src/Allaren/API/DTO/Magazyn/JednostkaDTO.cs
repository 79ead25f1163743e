/*
 * Named unit record with an optional integer Dokladnosc and three independent booleans:
 * JednostkaOperacjiTechnologicznej, JednostkaPrzebieguObiektu and JednostkaTowaru.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class JednostkaDTO : RekordZNazwaDTO
    {
        public int? Dokladnosc { get; set; }
        public bool JednostkaOperacjiTechnologicznej { get; set; }
        public bool JednostkaPrzebieguObiektu { get; set; }
        public bool JednostkaTowaru { get; set; }
    }
}
