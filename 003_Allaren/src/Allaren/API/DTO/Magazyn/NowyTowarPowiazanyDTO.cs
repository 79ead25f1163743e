/*
 * Links a Zestaw and an Element with a TowarPowiazanie kind and a decimal Ilosc, both records
 * given as lookups.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class NowyTowarPowiazanyDTO : BaseDTO
    {
        public SzukanyRekordDTO Element { get; set; }
        public decimal Ilosc { get; set; }
        public TowarPowiazanie Powiazanie { get; set; }
        public SzukanyRekordDTO Zestaw { get; set; }
    }
}
