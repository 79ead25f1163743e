/*
 * Filters a customizable list by Adres text, ID arrays, a linked-object type and the two consent
 * flags, each of which is nullable or an array so it can stay unset.
 */
using TBS.Utilities.Core.Formatery;
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.CRM
{
    public class AdresEmailZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public string Adres { get; set; }
        public int[] ID { get; set; }
        public TypDanychRekordu? ObiektPowiazanyDataTyp { get; set; }
        public int[] ObiektPowiazanyID { get; set; }
        public bool? ZgodaNaInformacjeHandlowe { get; set; }
        public bool? ZgodaNaKomunikatyINewslettery { get; set; }
    }
}
