/*
 * Asks for result prices of several products at once: each SzukanaCenaWynikowaDTO in Towary gives
 * one TowarID and quantity, while the top-level Klient, Oddzial, WalutaCen, NaDzien, DokumentID
 * and DlaSprzedazy fields are shared by all of them.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
    public class CenyWynikoweZapytanieDTO : ListaZapytanieDTO
    {
        public bool? DlaSprzedazy { get; set; }
        public int? DokumentID { get; set; }
        public SzukanyRekordDTO Klient { get; set; }
        public DateTime? NaDzien { get; set; }
        public SzukanyRekordDTO Oddzial { get; set; }
        public SzukanaCenaWynikowaDTO[] Towary { get; set; }
        public SzukanyRekordDTO WalutaCen { get; set; }
    }
}
