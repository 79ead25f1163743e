/*
 * Identifies a target Zlecenie and a SzablonProjektu, with an optional ZdarzenieNadrzedneID.
 */
namespace Allaren.API.DTO.Bazowe
{
    public class ZlecenieDodajZdarzeniaZSzablonuDTO
    {
        public int SzablonProjektuID { get; set; }

        public int? ZdarzenieNadrzedneID { get; set; }

        public int ZlecenieID { get; set; }
    }
}
