/*
 * Module switch for a new licence: a code and an on/off flag, with no name.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class NumerSeryjnyNowyModulDTO : BaseDTO
    {
        public string Kod { get; set; }

        public bool Wlaczony { get; set; }
    }
}
