/*
 * Pairs a nadindeks with one podindeks, both given as searched records.
 */
namespace Allaren.API.DTO.Magazyn
{
	public class TowarRelacjaNadineksPodindeksDTO
	{		
		public SzukanyRekordDTO Nadindeks { get; set; }
		public SzukanyRekordDTO Podindeks { get; set; }
	}
}
