/*
 * Create payload for a customer. It has AdresNowyDTO addresses and a SzukanyRekordDTO for every
 * related record, so callers pick each record by a search record rather than by a fixed ID. It has
 * no ID, debt totals or entry date. It adds Fiskalizacja and the two KontoKH account strings.
 */
namespace Allaren.API.DTO.CRM
{
    using Allaren.API.DTO.PolaUzytkownika;
    using System;

    [Serializable]
    public class KlientNowyDTO : KlientBaseDTO
    {
        public AdresNowyDTO Adres { get; set; }

        public AdresNowyDTO AdresKorespondencji { get; set; }

        /// <summary>
        /// Nullable, so leaving it out stays distinct from sending an explicit false.
        /// </summary>
        public Boolean? Fiskalizacja { get; set; }

        /// <summary>
        /// Each SzukanyRekordDTO here stays null unless set, and a null lookup is serialized as
        /// null, not as an empty record.
        /// </summary>
        public SzukanyRekordDTO FormaPlatnosci { get; set; }

        public SzukanyRekordDTO GrupaCen { get; set; }

        public string Haslo { get; set; }

        public string KontoKH { get; set; }

        public string KontoKH2 { get; set; }

        public SzukanyRekordDTO Odbiorca { get; set; }

        public SzukanyRekordDTO Platnik { get; set; }

        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }

        public SzukanyRekordDTO PracownikOpiekun { get; set; }

        public SzukanyRekordDTO PracownikZnalazl { get; set; }

        public string PunktOdbioru { get; set; }

        public SzukanyRekordDTO RodzajKlienta { get; set; }

        public SzukanyRekordDTO Spedytor { get; set; }

        public string StronaWWW { get; set; }

        public SzukanyRekordDTO WagaKlienta { get; set; }

        public SzukanyRekordDTO Zrodlo { get; set; }
    }
}
