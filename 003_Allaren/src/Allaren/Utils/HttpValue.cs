/*
 * Holds one query-string pair; Key stays null for a segment without '='.
 */
namespace Allaren.Utils
{
    public sealed class HttpValue
    {
        public string Key { get; set; }
        public string Value { get; set; }

        public HttpValue()
        {
        }

        public HttpValue(string key, string value)
        {
            this.Key = key;
            this.Value = value;
        }
    }
}
