/*
 * Core sub-event fields (employee, type, command and description), reused by the create and
 * returned shapes.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class PodzdarzenieDTO : BaseDTO
    {
        public int PracownikID { get; set; }

        public PodzdarzenieTyp Typ { get; set; }

        public string Polecenie { get; set; }

        public string Opis { get; set; }
    }
}
