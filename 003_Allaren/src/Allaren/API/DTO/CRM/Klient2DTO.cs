/*
 * Customer read model where each related record is a nested RekordDTO instead of the ID and Kod
 * pairs used by KlientDTO. It extends KlientBaseDTO and is the Klient carried inside
 * KlientKartaDTO.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class Klient2DTO : Allaren.API.DTO.CRM.KlientBaseDTO
    {
        public Allaren.API.DTO.CRM.AdresDTO Adres { get; set; }

        public Allaren.API.DTO.CRM.AdresDTO AdresKorespondencji { get; set; }

        /// <summary>
        /// Non-nullable, so an object built without this value holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime DataWprowadzenia { get; set; }

        public Allaren.API.DTO.CRM.OgolnaEksportowosc DomyslnaEksportowosc { get; set; }

        public Allaren.API.DTO.RekordDTO DomyslnaWaluta { get; set; }

        public Allaren.API.DTO.RekordDTO FormaPlatnosci { get; set; }

        public Allaren.API.DTO.RekordDTO GrupaCen { get; set; }

        public string Haslo { get; set; }

        public int ID { get; set; }

        public Allaren.API.DTO.RekordDTO Odbiorca { get; set; }

        public int OkresSplaty { get; set; }

        public Allaren.API.DTO.RekordDTO Platnik { get; set; }

        public Allaren.API.DTO.RekordDTO PracownikOpiekun { get; set; }

        /// <summary>
        /// The unqualified RekordDTO resolves to the same CRM type that the other fields name in
        /// full.
        /// </summary>
        public RekordDTO PracownikZnalazl { get; set; }

        public string PunktOdbioru { get; set; }

        public RekordDTO RodzajKlienta { get; set; }

        public Allaren.API.DTO.RekordDTO Spedytor { get; set; }

        public string StronaWWW { get; set; }

        public bool Tymczasowy { get; set; }

        public Allaren.API.DTO.RekordDTO WagaKlienta { get; set; }

        /// <summary>
        /// Zadluzenie and ZadluzeniePrzeterminowane are plain decimals, so an absent amount reads
        /// as 0 and cannot be told from a real zero.
        /// </summary>
        public Decimal Zadluzenie { get; set; }

        public Decimal ZadluzeniePrzeterminowane { get; set; }

        public Allaren.API.DTO.RekordDTO Zrodlo { get; set; }
    }
}
