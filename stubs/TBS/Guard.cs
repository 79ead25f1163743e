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
    }
}
