using System;
using System.Globalization;

namespace GarveNia
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Zamienia wartość (np. wynik zapytania) na typ T; null, DBNull i wartość, której nie da
        /// się zamienić, dają defaultValue.
        /// </summary>
        public static T TryChangeTypeDefault<T>(this object value, T defaultValue)
        {
            if (value == null || value is DBNull)
                return defaultValue;
            if (value is T typed)
                return typed;
            try
            {
                return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return defaultValue;
            }
        }
    }
}
