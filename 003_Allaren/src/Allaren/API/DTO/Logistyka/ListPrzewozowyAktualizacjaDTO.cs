/*
 * Waybill update made of every ListPrzewozowyNewDTO field plus the ID of the waybill to change.
 */
using Allaren.API.DTO.Algorithms;
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Logistyka
{
	public class ListPrzewozowyAktualizacjaDTO : ListPrzewozowyNewDTO
	{
		public int ID { get; set; }		
	}
}
