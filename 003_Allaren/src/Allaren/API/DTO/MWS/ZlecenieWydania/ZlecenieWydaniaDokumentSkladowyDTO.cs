/*
 * One component document of a dispatch order: its ID, its position count, the recipient and an
 * optional forwarder.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaDokumentSkladowyDTO
    {
        public int DokumentID { get; set; }
        public int IloscPozycji { get; set; }
        public int OdbiorcaID { get; set; }
        public int? SpedytorID { get; set; }
    }
}
