/*
 * Filter argument type: a type name, whether the argument is a collection, and where its value
 * comes from.
 */
using System;

namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportMobilnyDefinicjaFiltrArgumentTypDTO
    {
        public String TypNazwa { get; set; }

        public Boolean CzyKolekcja { get; set; }

        public RaportMobilnyArgumentZrodlo WartoscZrodlo { get; set; }
    }
}
