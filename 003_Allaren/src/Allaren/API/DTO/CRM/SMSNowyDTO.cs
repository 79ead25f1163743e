/*
 * New SMS: one Tresc text with an array of target numbers.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class SMSNowyDTO : BaseDTO
    {
        public string[] Numery { get; set; }

        public string Tresc { get; set; }
    }
}
