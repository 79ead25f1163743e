/*
 * Fields shared by the add and unpack goods requests: a decimal quantity and references to the
 * logistic unit, the PZ batch and the order line.
 */
using System;

namespace Allaren.API.DTO.JednostkiLogistyczne
{
    public class JednostkaLogistycznaTowarDodajWypakujBaseDTO
    {
        public Decimal Ilosc { get; set; }

        public SzukanyRekordDTO JednostkaLogistyczna { get; set; }

        public SzukanyRekordDTO PartiaPZ { get; set; }

        public SzukanyRekordDTO PozycjaZamowienia { get; set; }
    }
}
