/*
 * Describes one forecast period of an open-order plan: a date range and the plan kind it belongs
 * to.
 */
using System;
using Zalledor.Internal.Enums;

namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// DataOd and DataDo are non-nullable, so an unset one arrives as DateTime.MinValue rather than
    /// null; both are meant to be filled for each period.
    /// </summary>
    public class ZamowienieOtwarteOkresPrognozyDTO
    {
        /// <summary>
        ///     Data zakonczenia prognozowania - wymagane dla <see cref="eRodzajPlanuZamowieniaOtwartego"/>.Potrzebne
        /// </summary>
        public DateTime DataDo { get; set; }
        /// <summary>
        ///     Data rozpoczecia prognozowania - wymagane dla eRodzajPlanuZamowieniaOtwartego.Potrzebne
        /// </summary>
        public DateTime DataOd { get; set; }
        /// <summary>
        ///     Rodzaj dla którego wynaczany jest planu w <see cref="ZamowienieOtwarteOkresPrognozyDTO"/>
        /// </summary>
        public eRodzajPlanuZamowieniaOtwartego Rodzaj { get; set; }


    }
}
