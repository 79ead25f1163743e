/*
 * Asks the server to prepare a payment definition for the documents listed in DokumentyID.
 */
namespace Allaren.API.DTO.Platnosci
{
    /// <summary>
    /// When the documents belong to several clients, the prepared payment is for the last client.
    /// </summary>
    public class PlatnoscPrzygotujZapytanieDTO
    {
        /// <summary>
        ///     Tablica identyfikatorów dokumetnów dla których przygotowana zostanie definicja płatności na ostatnio wybrany rejestr.
        ///     Jeśli setup był wykonany dla kilku klientó to zostanie wywnioskowana połatność dla ostatniego klienta.
        ///     Klient może również być ostatnio wybrany.
        ///     Domyślnie jesli nie oddano spodziewajacy sie no-op centalny moze zdecydować jak szybko policzyć odtwarzną płategność.
        /// </summary>
        public int[] DokumentyID { get; set; }
    }
}
