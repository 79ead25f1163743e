#region Zakres using

using System.Composition;

#endregion Zakres using

namespace Ankiety2Plugin.API.DTO
{
    /// <summary>
    /// Request body for creating a survey from a template for one employee and one event.
    /// </summary>
    public class AnkietaNowaZapytanieDTO
    {
        public string Nazwa { get; set; }
        public int PracownikID { get; set; }

        /// <summary>
        ///     Wartości pól użytkownika. Jeśli podana nazwa pola nie istnieje, to zostanie zignorowana
        ///     wartość tego pola.
        /// </summary>
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PytaniaWartosci { get; set; }

        /// <summary>
        /// The template and event are given as plain IDs, with no nulls allowed, so an unset value
        /// reaches the server as 0.
        /// </summary>
        public int SzablonID { get; set; }
        public int ZdarzenieID { get; set; }

        /// <summary>
        ///     Jeżeli zaznaczone, zostanie zwrócony utworzony rekord. Domyślnie nie można będzie odczytać ID utworzonego
        ///     rekordu, ponieważ Nazwa jest zmienna.
        /// </summary>
        public bool ZwrocUtworzonyRekord { get; set; }
    }
}
