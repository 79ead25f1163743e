/*
 * Writable waybill fields on top of TransportDTO: optional date and time, counterparty, waybill
 * number, responsible person and waybill kind. The members are virtual, so derived request types
 * can override them.
 */
using System;
using Allaren.API.DTO.Algorithms;
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Logistyka
{
	public class ListPrzewozowyNewDTO : TransportDTO
	{
		
		public virtual System.Nullable<System.DateTime> DataCzas { get; set; }
		public virtual KlientSzukanyDTO Kontrahent { get; set; }
		public virtual string NumerListu { get; set; }
		public virtual SzukanyRekordDTO Odpowiedzialny { get; set; }
		public virtual SzukanyRekordDTO RodzajListu { get; set; }
	}
}
