/*
 * List query narrowing product prices by DataCzasModyfikacji, the GrupyCen and Towary ID arrays,
 * and a WalutaCen lookup.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
    public class CenaTowaruZapytanieDTO : ListaZapytanieDTO
    {
        public DateTime? DataCzasModyfikacji { get; set; }
        public int[] GrupyCen { get; set; }
        public int[] Towary { get; set; }
        public SzukanyRekordDTO WalutaCen { get; set; }
    }
}
