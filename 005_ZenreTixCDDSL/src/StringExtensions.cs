using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ZenreTix.CD.DSL
{
    public static class StringExtensions
    {
        /// <summary>
        /// The C++ (Windows client) name of a table or field: the name itself, with dashes, which
        /// such names can't contain, turned into underscores.
        /// </summary>
        public static string ToCppName(this string name)
        {
            return name?.Replace('-', '_');
        }

        /// <summary>
        /// The NetServer name: the name's words, split at underscores and dashes, each with an
        /// initial capital, e.g. registered_associate_id gives RegisteredAssociateId.
        /// </summary>
        public static string ToNsName(this string name)
        {
            if (name == null) return null;
            return string.Concat(name.Split(new[] { '_', '-' }, StringSplitOptions.RemoveEmptyEntries).Select(w => w.InitialCap()));
        }

        public static string InitialCap(this string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return char.ToUpperInvariant(text[0]) + text.Substring(1);
        }

        /// <summary>
        /// Keeps only letters, digits and underscores, so the text can go into SQL as a name.
        /// </summary>
        public static string SqlIdentifierSanitize(this string identifier)
        {
            if (identifier == null) return "";
            return new string(identifier.Where(c => char.IsLetterOrDigit(c) || c == '_').ToArray());
        }

        /// <summary>
        /// Adds the comma-separated items of add that the list lacks (ignoring case); null or
        /// blank add leaves the list as it is.
        /// </summary>
        public static string AddToCsv(this string csv, string add)
        {
            if (string.IsNullOrWhiteSpace(add)) return csv;
            var items = SplitCsv(csv);
            foreach (var item in SplitCsv(add))
                if (!items.Contains(item, StringComparer.OrdinalIgnoreCase))
                    items.Add(item);
            return string.Join(",", items);
        }

        public static string RemoveFromCsv(this string csv, string remove)
        {
            if (string.IsNullOrWhiteSpace(remove)) return csv;
            var removed = SplitCsv(remove);
            return string.Join(",", SplitCsv(csv).Where(i => !removed.Contains(i, StringComparer.OrdinalIgnoreCase)));
        }

        private static List<string> SplitCsv(string csv)
        {
            return (csv ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        }

        /// <summary>
        /// Expands the escapes an IMP file writes for characters a line can't hold: \n, \r, \t and \\.
        /// </summary>
        public static string ParseNewLinesEtc(string text)
        {
            if (text == null || text.IndexOf('\\') < 0) return text;
            var sb = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length)
                {
                    char n = text[i + 1];
                    string expanded = n == 'n' ? "\n" : n == 'r' ? "\r" : n == 't' ? "\t" : n == '\\' ? "\\" : null;
                    if (expanded != null)
                    {
                        sb.Append(expanded);
                        i++;
                        continue;
                    }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public static class EnumerableExtensions
    {
        /// <summary>
        /// Splits a sequence into consecutive batches of at most size items.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Batch<T>(this IEnumerable<T> source, int size)
        {
            var batch = new List<T>(size);
            foreach (var item in source)
            {
                batch.Add(item);
                if (batch.Count == size)
                {
                    yield return batch;
                    batch = new List<T>(size);
                }
            }
            if (batch.Count > 0)
                yield return batch;
        }
    }
}
