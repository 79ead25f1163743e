using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Wartość pojedyncza wartości wartości dowolnej do ustawienia.
    /// </summary>
    public class UstawianaWartoscDowolnaDTO : WartoscWartosciDowolnejWejscieDTO
    {
        /// <summary>
        /// Opis pliku - tylko dla typu wartości dowolnej Plik.
        /// </summary>
        public string PlikOpis { get; set; }

        /// <summary>
        /// Rozszerzenie pliku - tylko dla typu wartości dowolnej Plik.
        /// </summary>
        public string PlikRozszerzenie { get; set; }
    }
}
