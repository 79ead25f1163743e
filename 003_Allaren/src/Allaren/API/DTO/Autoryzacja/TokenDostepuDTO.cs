/*
 * Result of both login calls, holding a Token string and a non-nullable expiry time.
 */
using System;

namespace Allaren.API.DTO.Autoryzacja
{
    public class TokenDostepuDTO
    {
        public DateTime DataCzasWaznosci { get; set; }

        public string Token { get; set; }
    }
}
