/*
 * Account lookup that extends SzukanyRekordDTO with an optional accounting-year ID.
 */
using System;

namespace Allaren.API.DTO.KsiegaHandlowa
{
    public class SzukaneKontoKsiegoweDTO : SzukanyRekordDTO
    {
        public Int32 ? RokKsiegowyID
        {
            get;
            set;
        }
    }
}
