/*
 * Identifies a per-batch operation by document, logistic unit, storage location, batch and context
 * type.
 */
using Zalledor.Data.MWS.DyspozycjaMagazyniera;

namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Wykonanie
{
    public class OperacjaWgPartiiDTO
    {
        /// <summary>
        /// The first three references are virtual, so subclasses can override them; PartiaPZ and
        /// TypKontekstu cannot be overridden.
        /// </summary>
        public virtual SzukanyRekordDTO Dokument { get; set; }
        public virtual SzukanyRekordDTO JednostkaLogistyczna { get; set; }
        public virtual SzukanyRekordDTO MiejsceMagazynowe { get; set; }
        public SzukanyRekordDTO PartiaPZ { get; set; }
        /// <summary>
        /// Przyjęcie, wydanie lub ruch wewnątrzmagazynowy - zgodnie z zamiarem operacji
        /// </summary>
        public ETypKontekstu TypKontekstu { get; set; }
    }
}
