/*
 * An ordered list of HttpValue pairs parsed from a query string and written back by ToString. Keys
 * are matched case-insensitively (ordinal) with linear scans, and duplicate keys are kept in
 * insertion order rather than merged. Parsing splits on '&' and the first '=' and unescapes both
 * parts when urlencoded is true; ToString escapes them again, so escaped '&' and '=' inside values
 * survive a round trip.
 */
using System.Linq;

namespace Allaren.Utils
{
    using System;
    using System.Text;
    using System.Net;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    ///   An instance of the HttpValueCollection class holds a collection of query string parameters.</summary>
    ///
    /// <remarks>
    ///   <para>
    ///     The HttpValueCollection is a .NET Core's version of
    ///     <see href="http://msdn.microsoft.com/en-us/library/system.web.httputility.aspx">HttpValueCollection</see>.
    ///   </para>
    /// </remarks>
    public class HttpValueCollection : List<HttpValue>
    {

        /// <summary>
        /// Lazily yields every key in list order, including duplicates and nulls.
        /// </summary>
        public IEnumerable<string> AllKeys => this.Select(x => x.Key);

        /// <summary>
        ///   Initializes a new instance of the HttpValueCollection class.</summary>
        public HttpValueCollection()
        {
        }

        /// <summary>
        ///   Initializes a new instance of the HttpValueCollection class.</summary>
        ///
        /// <param name="query">
        ///   A query string.</param>
        public HttpValueCollection(string query)
            : this(query, true)
        {
        }

        /// <summary>
        ///  Initializes a new instance of the HttpValueCollection class.</summary>
        ///
        /// <param name="query">
        ///   A query string.</param>
        /// <param name="urlencoded">
        ///   true if decode key and value; otherwise false.</param>
        public HttpValueCollection(string query, bool urlencoded)
        {
            // A null or empty query gives an empty collection instead of one empty pair.
            if (!string.IsNullOrEmpty(query))
                this.FillFromString(query, urlencoded);
        }

        /// <summary>
        /// Gets name/value pair.</summary>
        /// <param name="key">The key.</param>
        /// <returns>The value.</returns>
        public string this[string key]
        {
            // Both accessors act only on the first matching pair when a key repeats, and First
            // throws InvalidOperationException when no pair matches, so check ContainsKey
            // beforehand.
            get { return this.First(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)).Value; }
            set { this.First(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)).Value = value; }
        }

        /// <summary>
        /// Appends without checking for an existing key, so a repeated Add yields duplicates.
        /// </summary>
        public void Add(string key, string value)
        {
            this.Add(new HttpValue(key, value));
        }

        public bool ContainsKey(string key)
        {
            return this.Any(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public string[] GetValues(string key)
        {
            // Returns values in insertion order, and an empty array when the key is absent.
            return this.Where(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)).Select(x => x.Value).ToArray();
        }

        public void Remove(string key)
        {
            // ToList takes a snapshot first, because removing from this list while enumerating the
            // Where over it would throw; Remove(value) here resolves to List<HttpValue>.Remove.
            foreach (var value in this.Where(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)).ToList())
                this.Remove(value);
        }

        public override string ToString()
        {
            return this.ToString(true);
        }

        public virtual string ToString(bool urlencoded)
        {
            return ToString(urlencoded, null);
        }

        /// <summary>
        /// Example: pairs ("a","1"), (null,"x"), ("b","") give "a=1&amp;x&amp;b=". A null key
        /// writes no "key=" prefix, and a null or empty value writes nothing after "=".
        /// </summary>
        public virtual string ToString(bool urlencoded, IDictionary excludeKeys)
        {
            if (this.Count == 0)
                return String.Empty;

            var sb = new StringBuilder();
            foreach (var item in this)
            {
                var key = item.Key;
                // Exclusion is checked against the raw, unescaped key, and a null key is never
                // excluded.
                if (excludeKeys == null || key == null || !excludeKeys.Contains(key))
                {
                    var value = item.Value;
                    if (urlencoded)
                    {
                        // Uri.EscapeDataString escapes '=' and '&', so a key containing them can't
                        // split into a new pair when parsed again.
                        key = key != null ? Uri.EscapeDataString(key) : null;
                    }

                    if (sb.Length > 0)
                    {
                        sb.Append('&');
                    }

                    sb.Append(key != null ? (key + "=") : string.Empty);

                    if (value != null && value.Length > 0)
                    {
                        if (urlencoded)
                        {

                            value = Uri.EscapeDataString(value);
                        }

                        sb.Append(value);
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// The inner loop stops at '&amp;' or the end; only the first '=' of a segment splits it,
        /// and later ones stay in the value. Example: "a=1=2&amp;b" gives ("a","1=2") and then
        /// (null,"b"). An empty segment, as between "&amp;&amp;", adds (null,"").
        /// </summary>
        private void FillFromString(string query, bool urlencoded)
        {
            int length = (query != null) ? query.Length : 0;
            for (int index = 0; index < length; index++)
            {
                int start = index;
                int equalsIndex = -1;
                for (; index < length; index++)
                {
                    char ch = query[index];
                    if (ch == '=')
                    {
                        if (equalsIndex < 0)
                        {
                            equalsIndex = index;
                        }
                        continue;
                    }

                    if (ch == '&')
                    {
                        break;
                    }
                }
                string name = null;
                string value = null;
                if (equalsIndex >= 0)
                {
                    name = query.Substring(start, equalsIndex - start);
                    value = query.Substring(equalsIndex + 1, index - equalsIndex - 1);
                }
                else
                {
                    value = query.Substring(start, index - start);
                }

                if (urlencoded)
                {
                    // Uri.UnescapeDataString does not turn '+' into a space, so a '+' stays
                    // literal in keys and values.
                    this.Add(name != null ? Uri.UnescapeDataString(name) : null, Uri.UnescapeDataString(value));
                }
                else
                {
                    this.Add(name, value);
                }

                // When the last character is '&', the outer loop ends without visiting the empty
                // segment after it, so that segment is added here as (null,""); for example,
                // "a=1&" yields two pairs.
                if (index == length - 1 && query[index] == '&')
                {
                    this.Add(null, string.Empty);
                }
            }
        }
    }
}
