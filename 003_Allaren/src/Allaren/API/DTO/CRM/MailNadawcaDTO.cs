/*
 * Sender of a new mail, used as MailNowyDTO.Od: an address plus an optional account ID.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class MailNadawcaDTO
    {
        /// <summary>
        /// Adres w formacie: nazwa_konta@domena
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Pozostanie na NULL spowoduje, że program sam dobierze odpowiednie konto na podstawie wskazanego adresu.
        /// </summary>
        public Int32? KontoID { get; set; }
    }
}
