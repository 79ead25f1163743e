/*
 * Names a warehouse by ID, a Seria string, a DokumentProdukcjaTyp and a list of goods with
 * quantities.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentProdukcjaWedlugRecepturyDTO
    {
        public int MagazynID { get; set; }
        public string Seria { get; set; }
        public DokumentProdukcjaWedlugRecepturyTowarDTO[] Towary { get; set; }
        public DokumentProdukcjaTyp Typ { get; set; }
    }
}
