/*
 * One licence module as returned: its code, its name and whether it is switched on.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class NumerSeryjnyModulDTO : BaseDTO
    {
        public string Kod { get; set; }

        public string Nazwa { get; set; }

        public bool Wlaczony { get; set; }
    }
}
