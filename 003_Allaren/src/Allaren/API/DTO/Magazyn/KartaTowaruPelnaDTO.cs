/*
 * Wraps one KartaTowaruDTO with extra arrays: alternative units, PlikInfoDTO files, related
 * products, category-tree memberships, set components, WartoscDowolnaDTO values and substitutes.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class KartaTowaruPelnaDTO : BaseDTO
    {
        /// <summary>
        /// Each array here has a like-named ZwrocXxx flag in SzukanyTowarPelnyDTO.
        /// </summary>
        public JednostkaAlternatywnaDTO[] JednostkiAlternatywne { get; set; }
        public KartaTowaruDTO KartaTowaru { get; set; }
        public PlikInfoDTO[] Pliki { get; set; }
        public PowiazanyTowarDTO[] Powiazane { get; set; }
        public DrzewoKategoriiPrzynaleznoscDTO[] PrzynaleznosciDrzewKategorii { get; set; }
        public RekordZNazwaDTO[] SkladnikiKompletu { get; set; }
        public WartosciDowolne.WartoscDowolnaDTO[] WartosciDowolne { get; set; }
        public ZamiennikTowaruDTO[] Zamienniki { get; set; }
    }
}
