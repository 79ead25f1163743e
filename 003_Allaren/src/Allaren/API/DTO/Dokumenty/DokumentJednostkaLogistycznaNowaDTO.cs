/*
 * Refers to a document by integer ID and to two further records, JednostkaLogistyczna and
 * MiejsceMagazynowe, each given as a SzukanyRekordDTO.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentJednostkaLogistycznaNowaDTO : BaseDTO
    {
        public int DokumentID { get; set; }
        public SzukanyRekordDTO JednostkaLogistyczna { get; set; }
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }
    }
}
