using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Szukane wartości dowolne.
    /// </summary>
    public class SzukaneWartosciDowolneDTO : ListaZapytanieDTO
    {
        /// <summary>
        /// Nazwy szukane w obrębie wartości dowolnych lub NULL/puste gdy szukamy wszystkich.
        /// </summary>
        public string[] Nazwy { get; set; }

        /// <summary>
        /// Typ danych obiektu, którego dotyczą wartości dowolne.
        /// </summary>
        public TypDanychRekordu ObiektTypDanych { get; set; }

        /// <summary>
        /// Identyfikatory obiektów, którego dotyczą wartości dowolne.
        /// </summary>
        public int[] ObiektyID { get; set; }

        /// <summary>
        /// Czy opcja umożliwia zwrócenie pustych lub niewypełnionych wartości.
        /// </summary>
        public bool? ZwrocPusteWartosci { get; set; }

        /// <summary>
        /// Czy opcja umożliwia zwrócenie zawartości plików.
        /// </summary>
        public bool? ZwrocZawartoscPlikow {get;set;}
    }
}
