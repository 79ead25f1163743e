/*
 * Licence read model: existence flag, internet code, per-device seat counts, validity and update
 * dates, a Plik string, and module and version lists. Counts and dates are nullable here, while
 * NumerSeryjnyNowyDTO requires them.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class NumerSeryjnyDTO : BaseDTO
    {
        public DateTime? DataWaznosci { get; set; }

        public bool Istnieje { get; set; }

        public string KodInternetowy { get; set; }

        public Int32? LiczbaCzytnik { get; set; }

        public Int32? LiczbaMobile { get; set; }

        public Int32? LiczbaStanowisk { get; set; }

        public DateTime? MiesiacUpgrade { get; set; }

        public Allaren.API.DTO.CRM.NumerSeryjnyModulDTO[] Moduly { get; set; }

        public string Plik { get; set; }

        public DateTime? TerminAktualizacji { get; set; }

        public Allaren.API.DTO.CRM.NumerSeryjnyWersjaDTO[] Wersje { get; set; }
    }
}
