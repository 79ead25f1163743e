/*
 * Phone entry for update arrays. Its ID is nullable, so an entry may come with or without one.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class TelefonAktualizacjaDTO : TelefonBaseDTO
    {
        /// <summary>
        /// Identyfikator aktualizowanego telefonu
        /// </summary>
        public Int32? ID { get; set; }
    }
}
