/*
 * Asks for the files of one object, optionally only those with a given ZnaczeniePlikow.
 */
using System;

namespace Allaren.API.DTO.Media
{
    /// <summary>
    /// ObiektID and ObiektTypDanych are non-nullable and always sent; only Znaczenie can be null.
    /// </summary>
    public class PlikObiektuZapytanieDTO : BaseDTO
    {
        /// <summary>
        /// id obiektu do którego chcemy wyciągnąć pliki.
        /// </summary>
        public Int32 ObiektID { get; set; }
        /// <summary>
        /// ID rodzaju danych (obiektu przechowującego dane o podanym obiekcue - najczęściej jest to EntityType.ID), czy typ checkoutu obiektu
        /// </summary>
        public TypDanychRekordu ObiektTypDanych { get; set; }

		/// <summary>
		/// Znaczenie pliku
		/// </summary>
		public Zalledor.Internal.Enums.ZnaczeniePlikow? Znaczenie { get; set; }
    }
}
