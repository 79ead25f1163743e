/*
 * One licence version entry; its Kod is an int, while module codes are strings.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class NumerSeryjnyWersjaDTO : BaseDTO
    {
        public int Kod { get; set; }

        public string Nazwa { get; set; }

        public bool Wlaczona { get; set; }
    }
}
