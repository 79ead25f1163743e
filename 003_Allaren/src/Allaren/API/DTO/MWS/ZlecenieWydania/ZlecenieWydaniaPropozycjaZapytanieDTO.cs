/*
 * Asks for proposals for one dispatch order, optionally narrowed by a storage location, a logistic
 * unit, a batch and a quantity.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    /// <summary>
    /// Every member is a reference or nullable, so a request can carry just ZlecenieWydania and
    /// leave the rest null.
    /// </summary>
    public class ZlecenieWydaniaPropozycjaZapytanieDTO
    {
        /// <summary>
        /// Jeżeli pole jest nie puste spróbuj zrecyzowac listę po ilości - jeżeli się nie uda to zwróc parametr bez zmian
        /// </summary>
        public decimal? Ilosc { get; set; }
        /// <summary>
        /// Wybrana niepotrzebna jest tu pozostała cześć zawartości
        /// </summary>
        public SzukanyRekordDTO JednostkaLogistyczna { get; set; }
        /// <summary>
        /// Wybrane - tylko jedno
        /// </summary>
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }
        /// <summary>
        /// Wybrana
        /// </summary>
        public SzukanyRekordDTO PartiaPZ { get; set; }
        /// <summary>
        /// Wybrane z listy zleceń wydania - tylko jedno
        /// </summary>
        public SzukanyRekordDTO ZlecenieWydania { get; set; }
    }
}
