/*
 * Asks for the dictionaries whose IDs are listed; with none listed, the request covers every
 * dictionary.
 */
namespace Allaren.API.DTO.PolaUzytkownika
{
    public class SlownikUzytkownikaZapytanieDTO
    {
        /// <summary>
        ///     Tablica identyfikatorow slownikow dla ktorych zostana zwrocone odpowiednie obiekty.
        ///     Jesli brak to zlecenie do całego slownika.
        /// </summary>
        public int[] SlownikID { get; set; }
    }
}
