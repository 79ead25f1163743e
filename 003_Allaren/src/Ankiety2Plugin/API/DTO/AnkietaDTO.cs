/*
 * Plain property bag for a survey record: identifiers, name, creation date and template fields,
 * plus three arrays of user-field definitions, dictionaries and values describing its questions.
 */
#region Zakres using

using System;
using System.Composition;
using Allaren.API.DTO.PolaUzytkownika;

#endregion Zakres using

namespace Ankiety2Plugin.API.DTO
{
    public class AnkietaDTO
    {
        public DateTime DataUtworzenia { get; set; }
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public int PracownikID { get; set; }
        public PoleUzytkownikaDefinicjaDTO[] PytaniaDefinicje { get; set; }
        public SlownikUzytkownikaDTO[] PytaniaSlowniki { get; set; }
        public PoleUzytkownikaWartoscDTO[] PytaniaWartosci { get; set; }
        public int SzablonID { get; set; }
        public string SzablonNazwa { get; set; }
        public int SzablonZestawID { get; set; }
        public int ZdarzenieID { get; set; }
    }
}
