/*
 * List query adding an optional DataCzasModyfikacji cutoff and an optional numeric DataType to
 * ListaZapytanieDTO.
 */
using System;

namespace Allaren.API.DTO.Media
{
    public class ZdjecieZmienioneZapytanieDTO : ListaZapytanieDTO
    {
        public DateTime? DataCzasModyfikacji { get; set; }
        public int? DataType { get; set; }
    }
}
