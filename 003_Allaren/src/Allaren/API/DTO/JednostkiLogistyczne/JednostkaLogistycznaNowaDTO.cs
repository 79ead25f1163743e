/*
 * Request to create a logistic unit: warehouse, storage location, recipient, employee, order and
 * release-order references, plus an SSCC string that is not validated here.
 */
using System;

namespace Allaren.API.DTO.JednostkiLogistyczne
{
    public class JednostkaLogistycznaNowaDTO
    {
        public SzukanyRekordDTO Magazyn { get; set; }

        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }

        public SzukanyRekordDTO Odbiorca { get; set; }

        public SzukanyRekordDTO Pracownik { get; set; }

        public String SSCC { get; set; }

        public SzukanyRekordDTO Zlecenie { get; set; }

        public SzukanyRekordDTO ZlecenieWydania { get; set; }
    }
}
