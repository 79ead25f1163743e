/*
 * Sets the text of an additional name picked by the inherited lookups.
 */
namespace Allaren.API.DTO.Pomocnicze
{
    public class NazwaDodatkowaAktualizacjaDTO : NazwaDodatkowaZapytanieDTO
    {
        public string Tekst { get; set; }
    }
}
