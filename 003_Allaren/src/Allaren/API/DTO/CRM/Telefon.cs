/*
 * Phone records move through these types. TelefonBaseDTO supplies the shared shape to the full
 * record, the create request and the linked create request. Separate types carry a lookup by
 * normalized number, its hits, a bulk delete and a filtered list query.
 */
namespace Allaren.API.DTO.CRM
{
    public class TelefonDTO : TelefonBaseDTO
    {
        public int ID { get; set; }
        public string NumerZnormalizowany { get; set; }
        /// <summary>
        /// Together with ObiektPowiazanyID, this pair names the owning record by type and id, just
        /// as TelefonPowiazanyNowyDTO does when creating one.
        /// </summary>
        public TypDanychRekordu ObiektPowiazanyDataTyp { get; set; }
        public int ObiektPowiazanyID { get; set; }
    }

    public class TelefonNowyDTO : TelefonBaseDTO
    {
    }

    public class TelefonPowiazanyNowyDTO : TelefonNowyDTO
    {
        public TypDanychRekordu ObiektPowiazanyDataTyp { get; set; }
        public int ObiektPowiazanyID { get; set; }
    }

    public class TelefonSzukanyDTO
    {
        public string NumerZnormalizowany { get; set; }
        public TypDanychRekordu[] TypyDanych { get; set; }
    }

    public class TelefonSzukanyWynikDTO
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        /// <summary>
        /// The owner fields are nullable here, unlike in TelefonDTO, so a hit can come back with no
        /// owner.
        /// </summary>
        public int? ObiektPowiazanyId { get; set; }
        public string ObiektPowiazanyNazwa { get; set; }
        public TypDanychRekordu? ObiektPowiazanyTyp { get; set; }
        public TypDanychRekordu Typ { get; set; }
    }

    public class TelefonUsuniecieDTO
    {
        /// <summary>
        /// One request can name several phone ids but only one owning object.
        /// </summary>
        public int[] ID { get; set; }
        public TIDDTO ObiektPowiazany { get; set; }
    }

    public class TelefonZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public int[] ID { get; set; }
        /// <summary>
        /// Each flag is nullable, so a query can leave any of them unset.
        /// </summary>
        public bool? Fax { get; set; }
        public bool? Komorkowy { get; set; }
        public bool? Nieoficjalny { get; set; }
        public TypDanychRekordu? ObiektPowiazanyDataTyp { get; set; }
        public int[] ObiektPowiazanyID { get; set; }
        public bool? Sms { get; set; }
        public bool? Stacjonarny { get; set; }
        public bool? ZgodaNaInformacjeHandlowe { get; set; }
        public bool? ZgodaNaKomunikatyINewslettery { get; set; }
    }
}
