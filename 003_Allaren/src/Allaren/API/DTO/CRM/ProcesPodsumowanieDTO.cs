/*
 * Process extended with the LiczbaAnulowanych, LiczbaWRealizacji and LiczbaWykonanych counts as
 * plain ints.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class ProcesPodsumowanieDTO : Allaren.API.DTO.CRM.ProcesDTO
    {
        public int LiczbaAnulowanych { get; set; }

        public int LiczbaWRealizacji { get; set; }

        public int LiczbaWykonanych { get; set; }
    }
}
