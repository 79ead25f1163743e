/*
 * Update request for one product. It inherits every optional field of TowarBaseDTO and adds the
 * product's ID and name, nullable foreign-key IDs and user field values.
 */
using System;
using Allaren.API.DTO.PolaUzytkownika;

namespace Allaren.API.DTO.Magazyn
{
	public class TowarAktualizacjaDTO: TowarBaseDTO
	{
		public Int32? ProducentID { get; set; }
		public Int32? JednostkaID { get; set; }
		public Int32? DostawcaID { get; set; }
		public Int32? GrupaWWWID { get; set; }
		public Int32? Grupa1ID { get; set; }
		public Int32? Grupa2ID { get; set; }
		
		public String Nazwa { get; set; }
		public Int32 ID { get; set; }

		public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
	}
}
