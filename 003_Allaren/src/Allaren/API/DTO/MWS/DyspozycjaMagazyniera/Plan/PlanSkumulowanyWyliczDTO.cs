/*
 * Asks for the accumulated plan of a document, by logistic unit, storage location and context
 * type.
 */
using Zalledor.Data.MWS.DyspozycjaMagazyniera;

namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Plan
{
    public class PlanSkumulowanyWyliczDTO
    {
        /// <summary>
        /// Używane DokumentID
        /// </summary>
        public virtual SzukanyRekordDTO Dokument { get; set; }
        /// <summary>
        /// Używane JLogistycznaID
        /// </summary>
        public virtual SzukanyRekordDTO JednostkaLogistyczna { get; set; }
        /// <summary>
        /// Używane MiejsceMagazynowe
        /// </summary>
        public virtual SzukanyRekordDTO MiejsceMagazynowe { get; set; }
        /// <summary>
        /// Unlike the three virtual references above, TypKontekstu is a non-virtual, non-nullable
        /// enum, so it always carries a value.
        /// </summary>
        public ETypKontekstu TypKontekstu { get; set; }
    }
}
