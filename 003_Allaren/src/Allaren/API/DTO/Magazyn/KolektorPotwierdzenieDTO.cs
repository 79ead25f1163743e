/*
 * Confirms a decimal Ilosc against PozycjaDokumentu, PartiaPZ and MiejsceMagazynowe, all given as
 * plain integer IDs.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class KolektorPotwierdzenieDTO
    {
        public decimal Ilosc { get; set; }
        public int MiejsceMagazynowe { get; set; }
        public int PartiaPZ { get; set; }
        public int PozycjaDokumentu { get; set; }
    }
}
