/*
 * Extends SzukanyTowarDTO with seven nullable ZwrocXxx flags, each matching one array of
 * KartaTowaruPelnaDTO by name.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class SzukanyTowarPelnyDTO : SzukanyTowarDTO
    {
        public bool? ZwrocJednostkiAlternatywne { get; set; }
        public bool? ZwrocPliki { get; set; }
        public bool? ZwrocPrzynaleznosciDrzewKategorii { get; set; }
        public bool? ZwrocSkladnikiKompletow { get; set; }
        public bool? ZwrocTowaryPowiazane { get; set; }
        public bool? ZwrocWartosciDowolne { get; set; }
        public bool? ZwrocZamienniki { get; set; }
    }
}
