/*
 * Unit search built on SzukanyRekordDTO: a Nazwa text plus three nullable flags named after the
 * booleans of JednostkaDTO.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class JednostkaZapytanieDTO : SzukanyRekordDTO
    {
        public bool? JednostkiOperacjiTechnologicznej { get; set; }
        public bool? JednostkiPrzebieguObiektu { get; set; }
        public bool? JednostkiTowaru { get; set; }
        public string Nazwa { get; set; }
    }
}
