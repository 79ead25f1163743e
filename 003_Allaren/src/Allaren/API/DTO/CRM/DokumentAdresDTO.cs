/*
 * Holds a simpler address made of three strings: a free-text Adres, KodPocztowy and Miasto.
 */
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.CRM
{
    public class DokumentAdresDTO : BaseDTO
    {
        public string Adres { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
    }
}
