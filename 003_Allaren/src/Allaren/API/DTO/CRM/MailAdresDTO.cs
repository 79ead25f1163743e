/*
 * Address record used in every recipient list of MailBaseDTO and as the Od sender of MailDTO.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    /// <summary>
    /// Reprezentuje adres email razem z opcjonalną nazwą odbiorcy lub nazwą nadawcy dla maila wychodzącego
    /// </summary>
    [Serializable]
    public class MailAdresDTO
    {
        /// <summary>
        /// Kept as a raw string; nothing here checks its format.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Dla maila wychodzącego nazwa nadawcy, która może zostać wyswietlona w programie pocztowym zamiast adresu email
        /// </summary>
        public string Nazwa { get; set; }
    }
}
