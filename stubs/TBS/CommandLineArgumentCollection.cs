// Stand-in for the maker's framework (TBS.Diagnostics.CommandLineArgumentCollection, also named
// ELMEVEX.Diagnostics by an older caller): builds and parses "-name:value" / "-name" command lines.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TBS.Diagnostics
{
    public class CommandLineArgumentCollection
    {
        readonly List<KeyValuePair<string, string>> _items = new List<KeyValuePair<string, string>>();
        readonly StringComparison _comparison = StringComparison.OrdinalIgnoreCase;

        public CommandLineArgumentCollection()
        {
        }

        /// <summary>Reads "-name:value", "/name:value" and "-name" items; anything else is skipped.</summary>
        public CommandLineArgumentCollection(string[] args, bool caseSensitive)
        {
            if (caseSensitive)
                _comparison = StringComparison.Ordinal;
            foreach (var arg in args ?? new string[0])
            {
                if (arg.Length < 2 || (arg[0] != '-' && arg[0] != '/'))
                    continue;
                int i = arg.IndexOf(':');
                if (i < 0)
                    Add(arg.Substring(1));
                else
                    Add(arg.Substring(1, i - 1), arg.Substring(i + 1));
            }
        }

        public void Add(string name, string value)
        {
            _items.Add(new KeyValuePair<string, string>(name, value));
        }

        /// <summary>Adds a switch without a value.</summary>
        public void Add(string name)
        {
            Add(name, null);
        }

        public bool TryGetFirstValue(string name, out string value)
        {
            foreach (var item in _items.Where(x => string.Equals(x.Key, name, _comparison)))
            {
                value = item.Value;
                return true;
            }
            value = null;
            return false;
        }

        public string GetAsCommandLine()
        {
            return string.Join(" ", _items.Select(x => x.Value == null ? "-" + x.Key : "-" + x.Key + ":" + Quote(x.Value)));
        }

        static string Quote(string value)
        {
            if (value.Length > 0 && value.IndexOfAny(new[] { ' ', '\t', '"' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\\\"") + "\"";
        }
    }
}
