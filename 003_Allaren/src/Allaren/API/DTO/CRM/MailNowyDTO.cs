namespace Allaren.API.DTO.CRM
{
    using System;

    /// <summary>
    /// Obiekt z polami potrzebnymi na utworzenie nowego maila wychodzącego
    /// </summary>
    [Serializable]
    public class MailNowyDTO : MailBaseDTO
    {
        /// <summary>
        /// Nie trzeba podawać jeżeli wskazany jest szablon poprzez SzablonID względnie jego zawartość w SzablonEml
        /// </summary>
        public Allaren.API.DTO.CRM.MailNadawcaDTO Od { get; set; }

        /// <summary>
        /// Treść szablonu w formacie EML w postaci zakodowanej w base64. Wypełnić tylko jeżeli nie używa się SzablonID.
        /// </summary>
        public string SzablonEml { get; set; }

        /// <summary>
        /// Identyfikator szablonu
        /// </summary>
        public Int32? SzablonID { get; set; }

        /// <summary>
        /// Czy na podstawie wskazanego szablonu ma nastąpić scalanie. Wartość można pozostawić NULL jeżeli wskazano zawartość szablonu w SzablonEml
        /// </summary>
        public Boolean? SzablonScalanie { get; set; }
    }
}
