/*
 * New payment with the documents it settles, each PlatnoscRozliczenieDTO pairing a document with
 * an amount.
 */
namespace Allaren.API.DTO.Platnosci
{
    /// <summary>
    /// Setting Zamknij to true closes and saves the payment at once, so the same definition is
    /// expected to pass Platnosci/Sprawdz first, with the settlements already worked out.
    /// </summary>
    public class PlatnoscNowaDTO : PlatnoscNowaBazaDTO
    {
        /// <summary>
        ///     Tablica zawierająca informavje jaki dokument po ile ma być rozliczony.
        /// </summary>
        public PlatnoscRozliczenieDTO[] Rozliczenia { get; set; }
        /// <summary>
        ///     Opcjonalny parametr który spowoduje natychmiastowe zamknięcie płatności i jej zapis do bazy danych
        ///     Przed przekazaniem takiej definicji do właśiwej operacji należy przeprowadzić operację Platnosci/Sprawdz z przygotowanym 
        ///     parametrem.
        ///     Przed zatwierdzeniem należy wyliczyć odpowiednie rozliczenia, jeśli jest to oczekiwane w sytuacji gdy są płatności pod pozycjami.
        ///     Ogóles wysyłaj tak przygonotowaną definicję do operacji Platnosci/Sprawdz
        /// </summary>
        public bool? Zamknij { get; set; }
    }
}
