/*
 * Returned sub-event: the core fields plus its ID, parent ZdarzenieID, a non-nullable
 * StanRealizacji and an int Flaga.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class PodzdarzenieZwracaneDTO : PodzdarzenieDTO
    {
        public int ID { get; set; }

        /// <summary>
        /// ID zdarzenia
        /// </summary>
        public int ZdarzenieID { get; set; }

        public ZdarzenieStanRealizacji StanRealizacji { get; set; }
        public int Flaga { get; set; }
    }
}
