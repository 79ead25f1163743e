// Stand-in for the maker's framework (TBS.Utils.Guard): argument checks the product calls.
using System;

namespace TBS.Utils
{
    public static class Guard
    {
        public static void ArgumentNotNull(object value, string name)
        {
            if (value == null)
                throw new ArgumentNullException(name);
        }

        public static void ArgumentNotNullOrWhiteSpace(string value, string name)
        {
            if (string.IsNullOrWhiteSpace(value))
                throw new ArgumentException("Value cannot be null, empty or white space.", name);
        }
    }
}
