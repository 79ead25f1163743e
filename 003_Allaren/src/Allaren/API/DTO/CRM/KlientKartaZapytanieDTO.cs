/*
 * Extends KlientZapytanieDTO, so all of its customer filters still apply. It adds one nullable
 * Zwroc... switch for each array in KlientKartaDTO.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class KlientKartaZapytanieDTO : KlientZapytanieDTO
    {
        public Boolean? ZwrocKartyPremiowe { get; set; }

        public Boolean? ZwrocLudziKlienta { get; set; }

        public Boolean? ZwrocPliki { get; set; }

        public Boolean? ZwrocWartosciDowolne { get; set; }
    }
}
