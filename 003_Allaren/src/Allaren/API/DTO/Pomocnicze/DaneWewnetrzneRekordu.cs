/*
 * Names an internal record through the inherited TIDDTO fields, plus the application code whose
 * external data is wanted.
 */
namespace Allaren.API.DTO.Pomocnicze
{
    public class DaneWewnetrzneRekordu : TIDDTO
    {
        /// <summary>
        ///     Kod aplikacji dla którego zwrócone zostaną dane zewnętrzne reprezentujące poszukiwany rekordat dane tego 
        ///     projektu
        /// </summary>
        public string KodAplikacji { get; set; }
    }
}
