/*
 * Update payload for a sub-event. It does not derive from PodzdarzenieDTO, and its Typ and
 * StanRealizacji are nullable, so each can be left out, as the member comments below describe.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class PodzdarzenieAktualizacjaDTO : BaseDTO
    {
        /// <summary>
        /// ZdarzenieID and PracownikID are plain ints, so unlike the fields below they are always
        /// sent, as 0 when unset.
        /// </summary>
        public int ZdarzenieID { get; set; }

        public int PracownikID { get; set; }

        /// <summary>
        /// Pole pozostaje na nullu jeżeli nie chce sie edytować typu
        /// </summary>
        public PodzdarzenieTyp? Typ { get; set; }

        /// <summary>
        /// Operacja, pole pozostaje na nullu jeżeli nie chce sie edytować polecenia
        /// </summary>
        public string Polecenie { get; set; }

        /// <summary>
        /// Operacja, pole pozostaje na nullu jeżeli nie chce sie edytować opisu
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Operacja, pole pozostaje na nullu jeżeli nie chce sie edytować stanu realizacji
        /// </summary>
        public ZdarzenieStanRealizacji? StanRealizacji { get; set; }
    }
}
