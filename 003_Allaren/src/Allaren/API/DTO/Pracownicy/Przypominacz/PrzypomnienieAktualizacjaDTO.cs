/*
 * Changes an existing reminder, picked by ID, to a new time or description.
 */
using System;

namespace Allaren.API.DTO.Pracownicy.Przypominacz
{
    /// <summary>
    /// Both editable fields are nullable, so one can be sent without the other.
    /// </summary>
    public class PrzypomnienieAktualizacjaDTO
    {
        /// <summary>
        ///     Data i czas przypomnienia
        /// </summary>
        public DateTime? DataCzasPrzypomnienia { get; set; }
        /// <summary>
        ///     Identyfikator alertu dla którego należy zaktualizować dane.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        ///     Informacje uzupelniajace
        /// </summary>
        public string Opis { get; set; }


    }
}
