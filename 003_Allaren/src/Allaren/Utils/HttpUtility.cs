using System;

namespace Allaren.Utils
{
    /// <summary>
    ///  An instance of the HttpUtility class provides methods for encoding and decoding URLs when processing
    ///  Web requests and responses. </summary>
    ///
    /// <remarks>
    ///  <para>
    ///   The HttpUtility is a .NET Core's version of
    ///   <see href="http://msdn.microsoft.com/en-us/library/system.web.httputility.aspx">HttpUtility</see>.</para>
    /// </remarks>
    public sealed class HttpUtility
    {
        /// <summary>
        /// Null throws ArgumentNullException and empty yields an empty collection. Keys and values
        /// are always unescaped.
        /// </summary>
        public static HttpValueCollection ParseQueryString(string query)
        {
            if (query == null)
            {
                throw new ArgumentNullException("query");
            }

            // Only one leading '?' is removed, so "??a=1" keeps "?a" as the first key.
            if ((query.Length > 0) && (query[0] == '?'))
            {
                query = query.Substring(1);
            }

            return new HttpValueCollection(query, true);
        }
    }
}
