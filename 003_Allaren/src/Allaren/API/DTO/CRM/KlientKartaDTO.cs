/*
 * Bundle for a single customer: the Klient2DTO record together with arrays of loyalty cards,
 * persons, files and free values, each paired by name with a Zwroc... flag in
 * KlientKartaZapytanieDTO.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class KlientKartaDTO : BaseDTO
    {
        public Allaren.API.DTO.CRM.KartaPremiowaDTO[] KartyPremiowe { get; set; }

        public Allaren.API.DTO.CRM.Klient2DTO Klient { get; set; }

        public Allaren.API.DTO.CRM.OsobaKlientaDTO[] LudzieKlienta { get; set; }

        public Allaren.API.DTO.PlikInfoDTO[] Pliki { get; set; }

        public Allaren.API.DTO.WartosciDowolne.WartoscDowolnaDTO[] WartosciDowolne { get; set; }
    }
}
