/*
 * Pairs one file with arrays of group and worker IDs and a PlikObiektuUstawienieTryb mode.
 */
using System;

namespace Allaren.API.DTO.Media
{
    public class PlikObiektuUstawienieDTO
    {
        public Int32[] GrupyID { get; set; }
        /// <summary>
        /// ID pliku
        /// </summary>
        public Int32 PlikID { get; set; }
        public Int32[] PracownicyID { get; set; }
        public PlikObiektuUstawienieTryb Tryb { get; set; }
    }
}
