/*
 * Alternative unit lookup by EAN string, optionally in the context of a client lookup and a
 * product lookup.
 */
using Allaren.Data.External.Model;

namespace Allaren.API.DTO.ExWejscie
{
	public class JednostkaAlternatywnaSzukanaDTO : SzukanyRekordDTO
	{
	    public string EAN { get; set; }

		public KlientSzukanyDTO KontekstKlienta { get; set; }
		public TowarSzukanyDTO KontekstTowaru { get; set; }
	}
}
