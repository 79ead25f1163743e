/*
 * Flat customer read model in which each related record is an ...ID and ...Kod pair instead of a
 * nested object. Payer and recipient also carry name, Nip and address strings. Beside these come
 * arrays of e-mails, persons, phones, user fields and consents, and the payer's own defaults.
 * Compared with Klient2DTO, the same data is spread over more scalar fields.
 */
namespace Allaren.API.DTO.CRM
{
    using Allaren.API.DTO.PolaUzytkownika;
    using System;

    [Serializable]
    public class KlientDTO : KlientBaseDTO
    {
        public AdresDTO Adres { get; set; }

        public AdresDTO AdresKorespondencji { get; set; }

        /// <summary>
        /// Arrays stay null when the incoming JSON leaves them out, so check them before iterating.
        /// </summary>
        public AdresEmailDTO[] AdresyEmail { get; set; }

        public KlientAktywnosc Aktywnosc { get; set; }

        public bool Certyfikowany { get; set; }

        public DateTime DataWprowadzenia { get; set; }

        public OgolnaEksportowosc DomyslnaEksportowosc { get; set; }

        /// <summary>
        /// Like every plain int ...ID here, this reads 0 when no value was supplied.
        /// </summary>
        public int DomyslnaWalutaID { get; set; }

        public string DomyslnaWalutaKod { get; set; }

        public int FormaPlatnosciID { get; set; }

        public string FormaPlatnosciKod { get; set; }

        public KlientFunkcja Funkcja { get; set; }

        public int GrupaCenID { get; set; }

        public string GrupaCenKod { get; set; }

        public string Haslo { get; set; }

        public int ID { get; set; }

        /// <summary>
        /// Unlike the nullable LimitKredytowy inherited from KlientBaseDTO, this is non-nullable
        /// and defaults to 0.
        /// </summary>
        public Decimal LimitDoWykorzystania { get; set; }

        public int OdbiorcaID { get; set; }

        public string OdbiorcaKod { get; set; }

        public string OdbiorcaNazwa { get; set; }

        public string OdbiorcaNip { get; set; }

        /// <summary>
        /// The recipient's address arrives as flat strings, not as an AdresDTO.
        /// </summary>
        public string OdbiorcaAdres { get; set; }

        public string OdbiorcaMiasto { get; set; }

        public string OdbiorcaKodPocztowy { get; set; }

        public int OkresSplaty { get; set; }

        public OsobaKlientaDTO[] Osoby { get; set; }

        public int PlatnikID { get; set; }

        public string PlatnikKod { get; set; }

        public string PlatnikNazwa { get; set; }

        public string PlatnikNip { get; set; }

        public string PlatnikAdres { get; set; }

        public string PlatnikMiasto { get; set; }

        public string PlatnikKodPocztowy { get; set; }

        /// <summary>
        /// The payer defaults are nullable, so an absent payer value is null, while the customer's
        /// own GrupaCenID, FormaPlatnosciID, OkresSplaty and DomyslnaWalutaID fall back to 0
        /// instead.
        /// </summary>
        public Int32? PlatnikGrupaCenID { get; set; }

        public Int32? PlatnikFormaPlatnosciID { get; set; }

        public Int32? PlatnikOkresSplaty { get; set; }

        public Int32? PlatnikDomyslnaWalutaID { get; set; }

        public Decimal? PlatnikUpust { get; set; }

        public Int32? PlatnikRodzajKlientaID { get; set; }

        /// <summary>
        /// Written fully qualified although the PolaUzytkownika namespace is imported; it is the
        /// same type either way.
        /// </summary>
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }

        public int PracownikOpiekunID { get; set; }

        public string PracownikOpiekunKod { get; set; }

        public int PracownikZnalazlID { get; set; }

        public string PracownikZnalazlKod { get; set; }

        public string PunktOdbioru { get; set; }

        public int RodzajKlientaID { get; set; }

        public string RodzajKlientaKod { get; set; }

        public int SpedytorID { get; set; }

        public string SpedytorKod { get; set; }

        public string StronaWWW { get; set; }

        public TelefonDTO[] Telefony { get; set; }

        public bool Tymczasowy { get; set; }

        public int WagaKlientaID { get; set; }

        public string WagaKlientaKod { get; set; }

        /// <summary>
        /// Non-nullable totals, so a missing amount is 0.
        /// </summary>
        public Decimal Zadluzenie { get; set; }

        public Decimal ZadluzeniePrzeterminowane { get; set; }

        public ZgodaRodoDTO[] ZgodyRodo { get; set; }

        public int ZrodloID { get; set; }

        public string ZrodloKod { get; set; }
    }
}
