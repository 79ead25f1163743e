namespace Allaren.API.DTO.CRM
{
    using System;

    /// <summary>
    /// Obiekt reprezentujący załącznik wysłany w mailu
    /// </summary>
    [Serializable]
    public class MailZalacznikDTO
    {
        /// <summary>
        /// Czy Zawartosc zakodowana jest w base64 (w takim przypadku jest w niej plik binarny, a nie tekst)
        /// </summary>
        public bool CzyZawartoscSkompresowana { get; set; }

        /// <summary>
        /// Nazwa pod jaką widziany jest załącznik w mailu
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Zawartość pliku załącznika
        /// </summary>
        public string Zawartosc { get; set; }
    }
}
