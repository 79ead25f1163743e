/*
 * Create request for a waybill that adds nothing to ListPrzewozowyNewDTO.
 */
using Allaren.API.DTO.Algorithms;
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Logistyka
{
	public class ListPrzewozowyNowyDTO : ListPrzewozowyNewDTO
	{
	}
}
