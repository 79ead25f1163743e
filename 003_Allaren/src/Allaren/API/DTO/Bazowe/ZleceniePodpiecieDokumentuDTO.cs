/*
 * Links one DokumentID to one ZlecenieID, and both default to 0.
 */
namespace Allaren.API.DTO.Bazowe
{
    public class ZleceniePodpiecieDokumentuDTO
    {
        public int DokumentID { get; set; }

        public int ZlecenieID { get; set; }
    }
}
