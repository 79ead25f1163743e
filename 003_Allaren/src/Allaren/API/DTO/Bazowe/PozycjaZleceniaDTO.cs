/*
 * This is an order item as sent between app and service: product, quantity and date, dimensions
 * with per-axis mark-ups, and a link to a parent item with a conversion factor. Nearly every
 * property is virtual and nullable, so a subclass can override most of them and a payload can omit
 * them.
 */
using Allaren.API.DTO.PolaUzytkownika;
using System;

namespace Allaren.API.DTO.Bazowe
{
    public class PozycjaZleceniaDTO
    {
        public virtual DateTime? DataRealizacji { get; set; }
        public virtual int? ID { get; set; }
        public virtual decimal? Ilosc { get; set; }
        public virtual int? KlientID { get; set; }
        public virtual string Kod { get; set; }
        public virtual int? MaterialGlownyID { get; set; }
        public virtual decimal? NarzutX { get; set; }
        public virtual decimal? NarzutY { get; set; }
        public virtual decimal? NarzutZ { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual int? ObiektID { get; set; }
        public virtual decimal? OdpadNarzut { get; set; }
        public virtual int? OdpowiedzialnyID { get; set; }
        public virtual string Opis { get; set; }
        /// <summary>
        /// These two custom-field members are not virtual, unlike the rest of the class.
        /// </summary>
        public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public PoleUzytkownikaTrybEdycji? PolaUzytkownikaTrybEdycji { get; set; }
        /// <summary>
        /// This nullable parent item id goes with PrzelicznikDoPozycjiNadrzednej below it.
        /// </summary>
        public virtual int? PozycjaNadrzedanaID { get; set; }
        public virtual decimal? PrzelicznikDoPozycjiNadrzednej { get; set; }
        public virtual int? PrzyczynaID { get; set; }
        public virtual StrukturaKonstrukcyjnaRodzaj? RodzajPozycjiZlecenia { get; set; }
        public virtual bool? SurowcoweDrzewoPozycjiZlecenia { get; set; }
        public virtual int? TowarID { get; set; }
        public virtual ZlecenieTyp? TypZlecenia { get; set; }
        public virtual decimal? WymiarX { get; set; }
        public virtual decimal? WymiarY { get; set; }
        public virtual decimal? WymiarZ { get; set; }
        /// <summary>
        /// ZlecenieID is the only non-nullable property, so it reads 0 when not set.
        /// </summary>
        public virtual int ZlecenieID { get; set; }
        public virtual int? ZrodlowaPozycjaDokumentuID { get; set; }
    }
}
