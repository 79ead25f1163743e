/*
 * Holds the common fields of an operation spinacz: time stamp, colour as KolorDTO, default
 * operation, description, workstation and technology. All fields are virtual and nullable, and the
 * technology and KKW spinacz types derive from this type.
 */
using System;
using Allaren.API.DTO.Media;

namespace Allaren.API.DTO.Produkcja
{
    public class SpinaczOperacjiDTO
    {
        public virtual DateTime? DataCzas { get; set; }
        public virtual int? ID { get; set; }
        public virtual KolorDTO Kolor { get; set; }
        public virtual int? OperacjaDomyslnaID { get; set; }
        public virtual string Opis { get; set; }
        public virtual int? StanowiskoID { get; set; }
        public virtual int? TechnologiaID { get; set; }
    }
}
