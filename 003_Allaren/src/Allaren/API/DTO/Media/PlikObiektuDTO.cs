/*
 * Metadata of one file attached to an object: its names, description, timestamps, the adding and
 * modifying workers, an optional parent file and a type. It carries no file content.
 */
using System;

namespace Allaren.API.DTO.Media
{
    /// <summary>
    /// Both timestamps are non-nullable and read DateTime.MinValue if the sender leaves them out.
    /// </summary>
    public class PlikObiektuDTO : BaseDTO
    {
        /// <summary>
        /// Data dodania pliku.
        /// </summary>
        public DateTime DataCzasDodania { get; set; }
        /// <summary>
        /// Data modyfikacji pliku fizycznego bez metadanych.
        /// </summary>
        public DateTime DataCzasModyfikacji { get; set; }
        /// <summary>
        /// ID pliku.
        /// </summary>
        public Int32 ID { get; set; }
        /// <summary>
        /// Nazwa bez rozszerzenia.
        /// </summary>
        public String Nazwa { get; set; }
        /// <summary>
        /// Opis pliku.
        /// </summary>
        public String Opis { get; set; }
        /// <summary>
        /// Both workers are full RekordDTO objects rather than plain IDs.
        /// </summary>
        public RekordDTO PracownikDodajacy { get; set; }
        public RekordDTO PracownikModyfikujacy { get; set; }
        /// <summary>
        /// ID pliku nadrzędnego w stosunku do bieżącego.
        /// </summary>
        public Int32? RodzicID { get; set; }
        /// <summary>
        /// Rozszerzenie nazwy pliku.
        /// </summary>
        public String Rozszerzenie { get; set; }
        public PlikObiektuTyp Typ { get; set; }
    }
}
