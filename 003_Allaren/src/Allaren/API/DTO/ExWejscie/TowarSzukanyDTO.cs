/*
 * Product lookup that extends SzukanyRekordDTO with an EAN string, a KodUKlienta string, and a
 * client lookup as context.
 */
using Allaren.Data.External.Model;

namespace Allaren.API.DTO.ExWejscie
{
	public class TowarSzukanyDTO : SzukanyRekordDTO
	{
        public string EAN
        {
            get;
            set;
        }

        public string KodUKlienta
        {
            get;
            set;
        }

		public KlientSzukanyDTO KontekstKlienta { get; set; }
	}
}
