/*
 * Sub-event list filter by parent event IDs, employee IDs and an optional type.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class PodzdarzeniaZapytanieDTO : ListaZapytanieDTO
    {
        public int[] ZdarzeniaID { get; set; }

        public int[] PracownicyID { get; set; }

        public PodzdarzenieTyp? Typ { get; set; }
    }
}
