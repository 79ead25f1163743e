/*
 * Add-goods request: the shared add/unpack fields plus a storage location and a flag for also
 * using items with direct reservations.
 */
using System;

namespace Allaren.API.DTO.JednostkiLogistyczne
{
    public class JednostkaLogistycznaTowarDodajDTO : JednostkaLogistycznaTowarDodajWypakujBaseDTO
    {
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }

        public Boolean UzywajTakzePozycjiZRezerwacjamiBezposrednimi { get; set; }
    }
}
