// Stand-in for the maker's framework (TBS.DataHelper): value parsing the product calls.
using System;
using System.Globalization;
using System.Linq;

namespace TBS
{
    public static class DataHelper
    {
        /// <summary>Parses text to the given type (enums by name or number, nullable types by their underlying type).</summary>
        public static object Parse(string value, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsEnum)
                return Enum.Parse(t, value, true);
            if (t == typeof(Guid))
                return Guid.Parse(value);
            if (t == typeof(TimeSpan))
                return TimeSpan.Parse(value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        public static bool TryParse(string value, Type type, out object result)
        {
            try
            {
                result = Parse(value, type);
                return true;
            }
            catch (Exception)
            {
                result = null;
                return false;
            }
        }

        public static object ChangeType(string value, Type type)
        {
            return Parse(value, type);
        }

        public static T Parse<T>(this string value)
        {
            return (T)Parse(value, typeof(T));
        }

        /// <summary>The parsed value, or defaultValue when the text is empty or does not parse.</summary>
        public static T TryParseDefault<T>(this string value, T defaultValue)
        {
            return !string.IsNullOrWhiteSpace(value) && TryParse(value.Trim(), typeof(T), out var result) ? (T)result : defaultValue;
        }

        public static string FirstNotNullOrEmpty(params string[] values)
        {
            return values.FirstOrDefault(x => !string.IsNullOrEmpty(x));
        }
    }
}
