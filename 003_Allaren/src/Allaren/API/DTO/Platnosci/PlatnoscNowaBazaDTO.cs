/*
 * Shared fields of a new payment: amount, side, currency and rate, date, payment form, register,
 * client with bank account, description, number parts and an external ID.
 */
using Zalledor.Internal.Enums;
using System;
using Allaren.API.DTO.ExWejscie;
using Allaren.API.DTO.Pomocnicze;

namespace Allaren.API.DTO.Platnosci
{
    /// <summary>
    /// Kwota and Strona are value types and are always sent; the rest may be left null.
    /// PlatnoscNowaDTO and PlatnoscHomeBankingNowaDTO build on it.
    /// </summary>
    public class PlatnoscNowaBazaDTO
    {
        /// <summary>
        ///     Opcjonalne pole budujące pełny numer platnsosci
        /// </summary>
        public string NumerInfix { get; set; }
        /// <summary>
        ///     Numer Platnosci. Dozwolony jest tylko taki numer jakieo nazwa zdefinionwaan dla serii paltnosci. Seria
        ///     musi być podstawiona w domyślnym
        /// </summary>
        public int? Numer { get; set; }
        public DateTime? DataOperacji { get; set; }
        public SzukanyRekordDTO FormaPlatnosci { get; set; }
        public DaneZewnetrzneRekordu IDZewnetrzne { get; set; }
        public KlientSzukanyZRachunkiemBankowymDTO Klient { get; set; }
        public decimal? Kurs { get; set; }
        public decimal Kwota { get; set; }
        public string Opis { get; set; }
        public RejestrKasowoBankowySzukanyDTO Rejestr { get; set; }
        public EStrona Strona { get; set; }
        public SzukanyRekordDTO Waluta { get; set; }

    }
}
