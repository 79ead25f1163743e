/*
 * Creates a reservation from the shared base fields plus a type, which is nullable here but
 * mandatory when the resource is Zlecenie.
 */
using Allaren.API.DTO.CRM;

namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobRezerwacjaNowaDTO : ZasobRezerwacjaBaseDTO
    {
        /// <summary>
        /// Wymagane przy rezerwacji na zasobie Zlecenie.
        /// </summary>
        public ZasobRezerwacjaTyp? Typ { get; set; }
    }
}
