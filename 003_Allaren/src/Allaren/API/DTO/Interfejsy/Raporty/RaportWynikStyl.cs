/*
 * Style of one result cell: font colour and style, background colour, text alignment, an optional
 * icon ID, and a custom text with a flag telling whether it is used.
 */
using System;
using Allaren.API.DTO.Media;

namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportWynikStyl
    {
        #region Properties
        public KolorDTO CzcionkaKolor { get; set; }
        public CzcionkaStyl CzcionkaStyl { get; set; }
        public Boolean CzyNiestandardowyTekst { get; set; }
        public Int32? IkonaID { get; set; }
        public String NiestandardowyTekst { get; set; }
        public RaportWynikStylWyrownaniePoziome TekstWyrownanie { get; set; }
        public KolorDTO TloKolor { get; set; }

        #endregion

    }
}
