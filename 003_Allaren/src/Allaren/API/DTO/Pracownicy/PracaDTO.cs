/*
 * Describes one work-time record returned to the client: its start and end, the worker, a subject
 * and description, and details of up to three linked things. These are a related object, a case
 * and an order, each with its number and its client's ID, code and name.
 */
using System;

namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// Each link group pairs a nullable ID with display strings. The related-object group also
    /// needs ObiektPowiazanyDataType to tell which register its ID belongs to.
    /// </summary>
    public class PracaDTO
    {
        /// <summary>
        ///     Zwraca informację czy istnieją zdarzenia o numerach POD_Stop==0 i POD_NodZak==0 
        /// </summary>
        public bool AktualnieWykonywana { get; set; }
        /// <summary>
        ///     Data rozpoczecia wywyszczonych dat.
        /// </summary>
        public DateTime DataCzasRozpoczecia { get; set; }
        /// <summary>
        /// Nullable, unlike DataCzasRozpoczecia, so a record can come back with a start but no end
        /// time.
        /// </summary>
        public DateTime? DataCzasZakonczenia { get; set; }
        /// <summary>
        ///     identyfikator encji. Jest to identyfikator POD_STOP dla jednej pary wiersza.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        ///     Identyfikator typu rejestru obiektu powiazanego z daatm bedaca tresnia 
        ///     tego wywyiezlu
        /// </summary>
        public int? ObiektPowiazanyDataType { get; set; }
        /// <summary>
        ///     Identyfikator obiektu powiazanego z danym zdarzeniem. Analizuj jednoczenie ObiektPowiazanyDataType
        /// </summary>
        public int? ObiektPowiazanyID { get; set; }
        /// <summary>
        ///     Identyfikator powiazanego klienta.
        /// </summary>
        public int? ObiektPowiazanyKlientID { get; set; }
        /// <summary>
        ///     Kod powiazanego klienta
        /// </summary>
        public string ObiektPowiazanyKlientKod { get; set; }
        /// <summary>
        ///     NAzwa powiazanego klienta
        /// </summary>
        public string ObiektPowiazanyKlientNazwa { get; set; }
        /// <summary>
        ///     Numer powiazanego obiektu
        /// </summary>
        public string ObiektPowiazanyNumer { get; set; }
        /// <summary>
        ///     Opis powiazanego obiektu
        /// </summary>
        public string ObiektPowiazanyOpis { get; set; }
        /// <summary>
        /// Free text of the record itself, separate from ObiektPowiazanyOpis and ZlecenieOpis,
        /// which describe the linked object and the order.
        /// </summary>
        public string Opis { get; set; }
        /// <summary>
        ///     Pracownik ktorego dotyczyl wijazu.
        /// </summary>
        public int PracownikID { get; set; }
        /// <summary>
        /// Display name of the worker in PracownikID.
        /// </summary>
        public string PracownikImieNazwisko { get; set; }
        public bool StartStop { get; set; }
        public string Temat { get; set; }
        /// <summary>
        /// Case link: ZdarzenieSprawaID with the case's number and subject and its client's ID,
        /// code and name.
        /// </summary>
        public int? ZdarzenieSprawaID { get; set; }
        public int? ZdarzenieSprawaKlientID { get; set; }
        public string ZdarzenieSprawaKlientKod { get; set; }
        public string ZdarzenieSprawaKlientNazwa { get; set; }
        public string ZdarzenieSprawaNumer { get; set; }
        public string ZdarzenieSprawaTemat { get; set; }
        /// <summary>
        /// Order link: ZlecenieID with the order's number and description and its client's ID, code
        /// and name.
        /// </summary>
        public int? ZlecenieID { get; set; }
        public int? ZlecenieKlientID { get; set; }
        public string ZlecenieKlientKod { get; set; }
        public string ZlecenieKlientNazwa { get; set; }
        public string ZlecenieNumer { get; set; }
        public string ZlecenieOpis { get; set; }
    }
}
