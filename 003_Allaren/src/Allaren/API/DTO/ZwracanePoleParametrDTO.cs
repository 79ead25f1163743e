namespace Allaren.API.DTO
{
    /// <summary>
    /// Obiekt parametryzacji pola zwróconego na liście.
    /// </summary>
    public class ZwracanePoleParametrDTO
    {
        /// <summary>
        /// Nazwa parametru
        /// </summary>
        public string ParametrNazwa { get; set; }

        /// <summary>
        /// Wartość parametru.
        /// </summary>
        public string ParametrWartosc { get; set; }

        /// <summary>
        /// Nazwa pola.
        /// </summary>
        public string ZwracanePole { get; set; }
    }
}
