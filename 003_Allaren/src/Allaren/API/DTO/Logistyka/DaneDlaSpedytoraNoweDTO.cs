/*
 * Requests forwarder data for a waybill; AktualizujJesliIstnieja stays null when omitted.
 */
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Logistyka
{
	public class DaneDlaSpedytoraNoweDTO
	{
		public bool? AktualizujJesliIstnieja { get; set; }
		public SzukanyRekordDTO ListPrzewozowy { get; set; }
	}
}
