using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Dane do wycofania złego długu vat.
    /// </summary>
    public class RejestrVATZlyDlugWycofanieDTO
    {
        /// <summary>
        /// Miesiąc rejestru VAT zgłoszenia złego długu.
        /// </summary>
        public int MiesiacRejestruVAT { get; set; }

        /// <summary>
        /// Zapis rozrachunku klienta.
        /// </summary>
        public SzukanyRekordDTO Rozrachunek { get; set; }
    }
}
