/*
 * Lookup payload carrying a Nip and a Regon to search customer data by.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class KlientZGusSzukanyDTO : BaseDTO
    {
        public string Nip { get; set; }

        public string Regon { get; set; }
    }
}
