/*
 * Fields shared by the customer read models KlientDTO and Klient2DTO and by the create payload
 * KlientNowyDTO.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class KlientBaseDTO : BaseDTO
    {
        /// <summary>
        /// The only non-nullable value here, so a new KlientNowyDTO also carries DateTime.MinValue
        /// unless it is set.
        /// </summary>
        public DateTime DataCzasOstatniejModyfikacji { get; set; }

        public Allaren.API.DTO.CRM.DokumentTozsamosciDTO DokumentTozsamosci { get; set; }

        public string Email { get; set; }

        public string ILN { get; set; }

        public string Imie { get; set; }

        public string Kod { get; set; }

        public Decimal? LimitKredytowy { get; set; }

        /// <summary>
        /// Nullable decimals let an unset position be told apart from a real 0 coordinate.
        /// </summary>
        public Decimal? LokalizacjaGpsDlugosc { get; set; }

        public Decimal? LokalizacjaGpsSzerokosc { get; set; }

        public string Nazwa { get; set; }

        public string Nazwisko { get; set; }

        public string Nip { get; set; }

        public string Opis { get; set; }

        public string Regon { get; set; }

        public Allaren.API.DTO.CRM.KlientTyp? StatusKlienta { get; set; }

        public string Telefon { get; set; }

        public Decimal? Upust { get; set; }
    }
}
