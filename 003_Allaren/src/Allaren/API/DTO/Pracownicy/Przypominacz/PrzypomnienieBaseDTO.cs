/*
 * Common reminder data: when it is due, the linked object as TIDDTO, and a description.
 */
using System;

namespace Allaren.API.DTO.Pracownicy.Przypominacz
{
    public class PrzypomnienieBaseDTO
    {
        public DateTime DataCzasPrzypomnienia { get; set; }
        public TIDDTO ObiektPowiazany { get; set; }
        public string Opis { get; set; }
    }
}
