/*
 * Read model of a stored mail: the base fields plus ID, a MailAdresDTO sender, a MailTyp and two
 * status flags.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    /// <summary>
    /// Obiekt opisujący jeden mail wyeksportowany z systemu pocztowego (wychodzącego lub przychodzącego)
    /// </summary>
    [Serializable]
    public class MailDTO : MailBaseDTO
    {
        /// <summary>
        /// Dla maila wychodzącego: false - jeszcze nie wysłany, true - już wysłany
        /// Dla maila przychodzącego: false - nieodczytany, true - odczytany
        /// </summary>
        public bool CzyWiadomoscOdczytana { get; set; }

        /// <summary>
        /// Dla maila przychodzącego mówi czy dla tego maila wysłano odpowiedź
        /// </summary>
        public bool CzyWyslanoOdpowiedz { get; set; }

        /// <summary>
        /// This is the value that MailZapytanieDTO.MaileID lists when mails are fetched or deleted.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// A MailAdresDTO here, while MailNowyDTO uses MailNadawcaDTO for its sender.
        /// </summary>
        public Allaren.API.DTO.CRM.MailAdresDTO Od { get; set; }

        public Allaren.API.DTO.CRM.MailTyp Typ { get; set; }
    }
}
