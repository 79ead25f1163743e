/*
 * Report argument: a string ID and a value typed as Object, so a value of any type can be passed.
 */
using System;

namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportWynikZapytanieArgumentDTO
    {
        public string ID
        {
            get;
            set;
        }

        public Object Wartosc
        {
            get;
            set;
        }
    }
}
