/*
 * Pairs a stocktaking Dokument with one MiejsceMagazynowe, both as record references.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class InwentaryzacjaWMMiejsceDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }
    }
}
