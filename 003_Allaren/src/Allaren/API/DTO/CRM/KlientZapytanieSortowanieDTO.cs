/*
 * One customer sort key: the KlientZapytanieSortowanie field plus Malejaco, which is false unless
 * set.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class KlientZapytanieSortowanieDTO
    {
        public bool Malejaco { get; set; }

        public Allaren.API.DTO.CRM.KlientZapytanieSortowanie Pole { get; set; }
    }
}
