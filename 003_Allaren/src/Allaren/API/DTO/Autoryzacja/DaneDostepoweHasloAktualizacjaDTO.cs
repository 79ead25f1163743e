/*
 * Payload for AktualizujHaslo, pairing a new Haslo with a TIDDTO.
 */
namespace Allaren.API.DTO.Autoryzacja
{
    public class DaneDostepoweHasloAktualizacjaDTO
    {
        public string Haslo { get; set; }

        public TIDDTO TID { get; set; }
    }
}
