/*
 * Asks for forecast periods within a date range. Unlike ZamowienieOtwarteOkresPrognozyDTO, it
 * carries no plan kind.
 */
using System;

namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// Both dates are plain DateTime, so neither can be sent as null.
    /// </summary>
    public class ZamowienieOtwarteOkresPrognozyZapytanieDTO
    {
        /// <summary>
        ///     Data zakonczenia prognozowania - wymagane dla <see cref="eRodzajPlanuZamowieniaOtwartego"/>.Potrzebne
        /// </summary>
        public DateTime DataDo { get; set; }
        /// <summary>
        ///     Data rozpoczecia prognozowania - wymagane dla eRodzajPlanuZamowieniaOtwartego.Potrzebne
        /// </summary>
        public DateTime DataOd { get; set; }
    }
}
