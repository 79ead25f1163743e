/*
 * Waybill as read back: date, full and foreign numbers, remarks and transport type, with client
 * and forwarder as nullable IDs that are null when not set.
 */
using System;
using Zalledor.Data.Logistyka;

namespace Allaren.API.DTO.Logistyka
{
	public class ListPrzewozowyDTO: BaseDTO
	{
		public DateTime Data { get; set; }
		public Int32 ID { get; set; }
		public Int32? KlientID { get; set; }
		public String NumerObcy { get; set; }
		public String NumerPelny { get; set; }
		public Int32? SpedytorID { get; set; }
		public ETypTransportu TypTransportu { get; set; }
		public String Uwagi { get; set; }
	}
}
