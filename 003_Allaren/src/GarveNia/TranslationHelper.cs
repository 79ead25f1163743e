using System;
using System.Globalization;

namespace GarveNia
{
    public static class TranslationHelper
    {
        /// <summary>
        /// Formatuje tekst z zasobów. Tekst z błędnymi znacznikami {n} jest zwracany bez zmian,
        /// aby błąd tłumaczenia nie zastąpił komunikatu, który miał być pokazany.
        /// </summary>
        public static string Format(string format, params object[] args)
        {
            try
            {
                return string.Format(CultureInfo.CurrentCulture, format ?? string.Empty, args ?? new object[0]);
            }
            catch (FormatException)
            {
                return format;
            }
        }
    }
}
