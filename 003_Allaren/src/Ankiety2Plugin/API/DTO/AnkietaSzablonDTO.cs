/*
 * Property bag describing a survey template: its dates, name, description, minimum answer count
 * and value-set identifier. Customer-group, salesperson and event-kind identifiers are nullable so
 * they can be left unset.
 */
#region Zakres using

using System;
using System.Composition;

#endregion Zakres using

namespace Ankiety2Plugin.API.DTO
{
    public class AnkietaSzablonDTO
    {
        public DateTime DataModyfikacji { get; set; }
        public DateTime DataRozpoczecia { get; set; }
        public DateTime DataUtworzenia { get; set; }
        public DateTime DataZakonczecia { get; set; }
        public int? GrupaKlientaID { get; set; }
        public int? HandlowiecID { get; set; }
        public int ID { get; set; }
        public int MinimalnaLiczbaOdpowiedzi { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public int? ZdarzenieRodzaj { get; set; }
        public int ZestawWartosciDowolnychID { get; set; }
    }
}
