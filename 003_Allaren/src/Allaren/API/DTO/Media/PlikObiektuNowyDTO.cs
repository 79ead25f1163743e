/*
 * Request to attach a new file to the object named by ObiektID and ObiektTypDanych. The file, or
 * its HTML text, travels in Zawartosc as a string, with the name and extension sent separately,
 * and RodzicID can link it to an existing file.
 */
using System;

namespace Allaren.API.DTO.Media
{
    /// <summary>
    /// ObiektID reads 0 and Typ reads its default enum value when unset, while RodzicID and
    /// WymianaWWW are nullable; a null WymianaWWW is distinct from false on the wire.
    /// </summary>
    public class PlikObiektuNowyDTO : BaseDTO
    {
        /// <summary>
        /// Nazwa do zapisu w bazie.
        /// </summary>
        public String Nazwa { get; set; }
        /// <summary>
        /// ID obiektu którego dotyczy (o typie podanym w polu <code>ObiektTypDanych</code>).
        /// </summary>
        public Int32 ObiektID { get; set; }
        /// <summary>
        /// Typ checkoutu obiektu którego dotyczy.
        /// </summary>
        public TypDanychRekordu ObiektTypDanych { get; set; }
        /// <summary>
        /// Opis zawartości pliku.
        /// </summary>
        public String Opis { get; set; }
        /// <summary>
        /// ID pliku 'rodzica' - pliku powiązanego z bieżącym i kóry ten plik uzupełnia.
        /// </summary>
        public Int32? RodzicID { get; set; }
        /// <summary>
        /// .png, .jpeg, itp.
        /// </summary>
        public String Rozszerzenie { get; set; }
        /// <summary>
        /// Typ pliku (z tablicy plikObiektuTyp).
        /// </summary>
        public PlikObiektuTyp Typ { get; set; }
        /// <summary>
        /// Otrzymuje true w sytuacji gdy dotychczasą zawartość pliku trzeba wymienić na nową (przy zmian np. wymienia tylką treść HTML dla bieżącego indeksu).
        /// </summary>
        public Boolean? WymianaWWW { get; set; }
        /// <summary>
        /// Zawartość pliku (w przypadku plików typu HTML) lub plik.
        /// </summary>
        public String Zawartosc { get; set; }
    }
}
