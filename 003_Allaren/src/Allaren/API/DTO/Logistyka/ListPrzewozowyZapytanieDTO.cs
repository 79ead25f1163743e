/*
 * Waybill list query on top of ListaZapytanieDTO, narrowing by optional waybill ID, client ID and
 * transport type.
 */
using Zalledor.Data.Logistyka;
using System;

namespace Allaren.API.DTO.Logistyka
{
	public class ListPrzewozowyZapytanieDTO : ListaZapytanieDTO
	{
		public Int32? ID { get; set; }		
		public Int32? KlientID { get; set; }
		public ETypTransportu? TypTransportu { get; set; }
	}
}
