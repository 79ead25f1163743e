using Zalledor.Internal.Enums;
using System;
using TBS.Core;
using TBS.Data.Core;
using Allaren.API.DTO.PolaUzytkownika;
using Allaren.API.DTO.Media;

namespace Allaren.API.DTO.Program.Zasoby
{
    /// <summary>
    /// Dane do aktualizacji zasobu.
    /// </summary>
    public class ZasobBaseDTO
    {
        /// <summary>
        /// Czy zasób aktywny.
        /// </summary>
        public bool? Aktywny { get; set; }

        /// <summary>
        /// Cecha 1.
        /// </summary>
        public string Cecha1 { get; set; }

        /// <summary>
        /// Cecha 2.
        /// </summary>
        public string Cecha2 { get; set; }

        /// <summary>
        /// Cecha 3.
        /// </summary>
        public string Cecha3 { get; set; }

        /// <summary>
        /// Data i czas do.
        /// </summary>
        public DateTime? DataKoncowa { get; set; }

        /// <summary>
        /// data i czas od.
        /// </summary>
        public DateTime? DataPoczatkowa { get; set; }

        /// <summary>
        /// Koniec gwarancji.
        /// </summary>
        public DateTime? GwarancjaKoniec { get; set; }

        /// <summary>
        /// Początek gwarancji.
        /// </summary>
        public DateTime? GwarancjaPoczatek { get; set; }

        /// <summary>
        /// Jednostka przebiegu.
        /// </summary>
        public int? JednostkaPrzebieguID { get; set; }

        /// <summary>
        /// Klient.
        /// </summary>
        public int? KlientID { get; set; }

        /// <summary>
        /// Kod.
        /// </summary>
        public string Kod { get; set; }

        /// <summary>
        /// Obiekt koloru.
        /// </summary>
        public KolorDTO Kolor { get; set; }

        /// <summary>
        /// Lokalizacja.
        /// </summary>
        public string Lokalizacja { get; set; }

        /// <summary>
        /// Nazwa.
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Numer seryjny.
        /// </summary>
        public string NumerSeryjny { get; set; }

        /// <summary>
        /// Opis.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Podtyp zasobu.
        /// </summary>
        public ZasobPodTyp PodTyp { get; set; }

        /// <summary>
        /// Pola użytkownika (dane).
        /// </summary>
        public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }

        /// <summary>
        /// Pracownik.
        /// </summary>
        public int? PracownikID { get; set; }

        /// <summary>
        /// Rodzaj.
        /// </summary>
        public int? RodzajID { get; set; }

        /// <summary>
        /// Seria numeru.
        /// </summary>
        public string Seria { get; set; }

        /// <summary>
        /// Czy serwisowany.
        /// </summary>
        public bool? Serwisowany { get; set; }

        /// <summary>
        /// Powiązany towar.
        /// </summary>
        public int? TowarID { get; set; }

        /// <summary>
        /// Typ.
        /// </summary>
        public ZasobTyp? Typ { get; set; }

        /// <summary>
        /// Czy własny.
        /// </summary>
        public bool? Wlasny { get; set; }

        /// <summary>
        /// Wydział.
        /// </summary>
        public int? WydzialID { get; set; }

        /// <summary>
        /// Występowanie zasobu.
        /// </summary>
        public ZasobWystepowanieDTO Wystepowanie { get; set; }
    }
}
