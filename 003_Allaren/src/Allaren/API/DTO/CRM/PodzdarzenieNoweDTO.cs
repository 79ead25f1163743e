/*
 * Create payload: the core sub-event fields plus the parent ZdarzenieID.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class PodzdarzenieNoweDTO : PodzdarzenieDTO
    {
        public int ZdarzenieID { get; set; }
    }
}
