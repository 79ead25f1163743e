/*
 * Fields shared by MailDTO and MailNowyDTO: the Do, KopiaDo and UkrytaKopiaDo recipient lists, the
 * subject, the text and HTML bodies, and the attachments.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    /// <summary>
    /// Baza z polami potrzebnymi na tworzenie nowych maili, a zwracana przez funkcję pobierz dla jednego maila.
    /// </summary>
    [Serializable]
    public class MailBaseDTO
    {
        /// <summary>
        /// Each recipient list is an array of MailAdresDTO, so one mail can go to many addresses in
        /// each role.
        /// </summary>
        public Allaren.API.DTO.CRM.MailAdresDTO[] Do { get; set; }

        public Allaren.API.DTO.CRM.MailAdresDTO[] KopiaDo { get; set; }

        public string Temat { get; set; }

        /// <summary>
        /// Podana treść spowoduje wysłanie maila w formacie tekstowym
        /// </summary>
        public string Tresc { get; set; }

        /// <summary>
        /// Podana treść spowoduje wysłanie maila w formacie HTML
        /// </summary>
        public string TrescHtml { get; set; }

        public Allaren.API.DTO.CRM.MailAdresDTO[] UkrytaKopiaDo { get; set; }

        /// <summary>
        /// Attachments travel inline as MailZalacznikDTO objects whose content is a string.
        /// </summary>
        public Allaren.API.DTO.CRM.MailZalacznikDTO[] Zalaczniki { get; set; }
    }
}
