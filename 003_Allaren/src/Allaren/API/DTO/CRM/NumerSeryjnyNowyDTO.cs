/*
 * Payload for issuing a licence to a customer chosen by SzukanyRekordDTO. Counts and dates are
 * non-nullable, so omitted ones are sent as 0 or DateTime.MinValue. Wersja is a single int.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class NumerSeryjnyNowyDTO : BaseDTO
    {
        public DateTime DataWaznosci { get; set; }

        public Allaren.API.DTO.SzukanyRekordDTO Klient { get; set; }

        public string KodInternetowy { get; set; }

        public int LiczbaCzytnik { get; set; }

        public int LiczbaMobile { get; set; }

        public int LiczbaStanowisk { get; set; }

        public DateTime MiesiacUpgrade { get; set; }

        public Allaren.API.DTO.CRM.NumerSeryjnyNowyModulDTO[] Moduly { get; set; }

        public DateTime TerminAktualizacji { get; set; }

        public int Wersja { get; set; }
    }
}
