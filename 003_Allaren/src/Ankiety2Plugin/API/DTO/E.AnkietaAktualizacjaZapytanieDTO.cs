#region Zakres using

using System.Composition;

#endregion Zakres using

namespace Ankiety2Plugin.API.DTO
{
    /// <summary>
    /// Request body for updating an existing survey. Only the field values in PytaniaWartosci are
    /// applied, and names that match no field are ignored.
    /// </summary>
    public class AnkietaAktualizacjaZapytanieDTO
    {
        /// <summary>
        /// Identifies the survey being updated. Nazwa is not a reliable key, since the existing
        /// comment says it changes.
        /// </summary>
        public int ID { get; set; }
        public string Nazwa { get; set; }

        /// <summary>
        ///     Wartości pól użytkownika. Jeśli podana nazwa pola nie istnieje, to zostanie zignorowana
        ///     wartość tego pola.
        /// </summary>
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PytaniaWartosci { get; set; }

        /// <summary>
        ///     Jeżeli zaznaczone, zostanie zwrócony zaktualizowany rekord. Domyślnie nie można będzie odczytać ID zaktualizowanego rekordu
        ///     rekordu, ponieważ jego nazwa jest zmienna.
        /// </summary>
        public bool ZwrocZaktualizowanyRekord { get; set; }
    }
}
