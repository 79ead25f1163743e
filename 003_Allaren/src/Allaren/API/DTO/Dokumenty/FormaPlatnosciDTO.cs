/*
 * Describes a payment form by ID and Nazwa, with three DlaRejestru switches, three OblugaJak
 * switches and a DataPlatnosciJakDataDokumentu flag.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class FormaPlatnosciDTO
    {
        public bool DataPlatnosciJakDataDokumentu { get; set; }
        public bool DlaRejestruBank { get; set; }
        public bool DlaRejestruInne { get; set; }
        public bool DlaRejestruKasa { get; set; }
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public bool OblugaJakGotowka { get; set; }
        public bool OblugaJakKartaPlatnicza { get; set; }
        public bool OblugaJakPobranie { get; set; }
    }
}
