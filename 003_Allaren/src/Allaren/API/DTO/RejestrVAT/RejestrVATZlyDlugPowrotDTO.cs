using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Dane do powrotu złego długu vat.
    /// </summary>
    public class RejestrVATZlyDlugPowrotDTO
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
