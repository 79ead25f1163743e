/*
 * This is a product build structure. It holds dimensions and mark-ups as nullable decimals and
 * links to product, main material, technology, up to four operations and a previous structure as
 * nested SzukanyRekordDTO values. Every property is virtual, so a subclass can override any of
 * them.
 */
using Allaren.API.DTO.PolaUzytkownika;

namespace Allaren.API.DTO.Bazowe
{
    public class StrukturaKonstrukcyjnaDTO
    {
        public virtual int? ID { get; set; }
        public virtual string Kod { get; set; }
        public virtual SzukanyRekordDTO MaterialGlowny { get; set; }
        public virtual decimal? NarzutX { get; set; }
        public virtual decimal? NarzutY { get; set; }
        public virtual decimal? NarzutZ { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual decimal? OdpadNarzut { get; set; }
        /// <summary>
        /// The operations use four fixed slots rather than a list, so this type holds at most four.
        /// </summary>
        public virtual SzukanyRekordDTO Operacja1 { get; set; }
        public virtual SzukanyRekordDTO Operacja2 { get; set; }
        public virtual SzukanyRekordDTO Operacja3 { get; set; }
        public virtual SzukanyRekordDTO Operacja4 { get; set; }
        public virtual string Opis { get; set; }
        /// <summary>
        /// This links to another structure, with the nullable Wersja beside it.
        /// </summary>
        public virtual SzukanyRekordDTO PoprzedniaStruktura { get; set; }
        public virtual StrukturaKonstrukcyjnaRodzaj? Rodzaj { get; set; }
        public virtual SzukanyRekordDTO Technologia { get; set; }
        public virtual SzukanyRekordDTO Towar { get; set; }
        public virtual int? Wersja { get; set; }
        public virtual decimal? WymiarIlosc { get; set; }
        public virtual decimal? WymiarNarzutIlosci { get; set; }
        public virtual decimal? WymiarX { get; set; }
        public virtual decimal? WymiarY { get; set; }
        public virtual decimal? WymiarZ { get; set; }
    }
}
