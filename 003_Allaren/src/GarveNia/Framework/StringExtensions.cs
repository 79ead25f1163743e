using System.Text;

namespace GarveNia
{
    public static class StringExtensions
    {
        public static StringBuilder AppendFormatLine(this StringBuilder builder, string format, params object[] args)
        {
            return builder.AppendFormat(format, args).AppendLine();
        }

        /// <returns>Null dla tekstu pustego lub złożonego z samych białych znaków, w pozostałych przypadkach tekst.</returns>
        public static string NullIfEmptyOrWhiteSpace(this string text)
        {
            return string.IsNullOrWhiteSpace(text) ? null : text;
        }
    }
}
