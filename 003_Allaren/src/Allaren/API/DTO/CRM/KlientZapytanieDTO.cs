/*
 * Customer list filter built on ListaDostosowanaZapytanieDTO. Every criterion is nullable or an
 * array, so an unset one stays null.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class KlientZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        /// <summary>
        /// KlientKontekstID and KontekstTryb form a pair: the ID of a context customer and the
        /// KlientZapytanieKontekstTryb mode applied with it.
        /// </summary>
        public Int32? KlientKontekstID { get; set; }

        public KlientZapytanieKontekstTryb? KontekstTryb { get; set; }

        public Allaren.API.DTO.CRM.KlientAktywnosc[] Aktywnosci { get; set; }

        public DateTime? DataCzasModyfikacji { get; set; }

        public string Email { get; set; }

        public Allaren.API.DTO.CRM.KlientFunkcja[] Funkcje { get; set; }

        /// <summary>
        /// ID picks a single customer, while KlienciID accepts several at once.
        /// </summary>
        public Int32? ID { get; set; }

        public string ILN { get; set; }

        public Int32[] KlienciID { get; set; }

        public string Kod { get; set; }

        public string Nazwa { get; set; }

        public string Nip { get; set; }

        public Int32? OdbiorcaID { get; set; }

        public Int32? OpiekunID { get; set; }

        public Int32? PlatnikID { get; set; }

        /// <summary>
        /// An array, so more than one KlientZapytanieSortowanieDTO key can be sent.
        /// </summary>
        public Allaren.API.DTO.CRM.KlientZapytanieSortowanieDTO[] Sortowanie { get; set; }

        public Allaren.API.DTO.CRM.KlientTyp[] Typy { get; set; }
    }
}
