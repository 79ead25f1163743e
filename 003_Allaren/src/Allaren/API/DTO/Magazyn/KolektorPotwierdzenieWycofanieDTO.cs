/*
 * Counterpart of KolektorPotwierdzenieDTO whose references are SzukanyRekordDTO lookups; it also
 * names a NoweMiejsceMagazynowe and carries a WycofajTakzeZDokumentu flag.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class KolektorPotwierdzenieWycofanieDTO
    {
        public decimal Ilosc { get; set; }
        public SzukanyRekordDTO NoweMiejsceMagazynowe { get; set; }
        public SzukanyRekordDTO PartiaPZ { get; set; }
        public SzukanyRekordDTO PozycjaDokumentu { get; set; }
        public bool WycofajTakzeZDokumentu { get; set; }
    }
}
