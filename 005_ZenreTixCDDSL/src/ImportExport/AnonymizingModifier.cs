using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.ImportExport
{
    public class AnonymizingModifier
    {
        Dictionary<char, char> _scrambling;
        HashSet<string> _doNotScramble;

        /// <summary>
        /// Lower-case letters, upper-case letters and digits are each shuffled once for the
        /// instance, so equal values stay equal after scrambling; the fields named in
        /// doNotScramble keep their values.
        /// </summary>
        public AnonymizingModifier(params string[] doNotScramble)
        {
            _doNotScramble = new HashSet<string>(doNotScramble, StringComparer.OrdinalIgnoreCase);
            var random = new Random();
            _scrambling = new[] { "abcdefghijklmnopqrstuvwxyz", "ABCDEFGHIJKLMNOPQRSTUVWXYZ", "0123456789" }
                .SelectMany(chars => chars.Zip(chars.OrderBy(c => random.Next())))
                .ToDictionary(pair => pair.First, pair => pair.Second);
        }

        /// <summary>
        /// A TableModifier: scrambles the characters of every string value in the row, except in
        /// the fields not to scramble, and keeps every row.
        /// </summary>
        public bool ScrambleRow(TableModel tableModel, string[] fieldNames, Type[] clrTypes, object[] values)
        {
            for (int i = 0; i < values.Length; i++)
                if (values[i] is string text && !_doNotScramble.Contains(fieldNames[i]))
                    values[i] = new string(text.Select(c => _scrambling.TryGetValue(c, out var to) ? to : c).ToArray());
            return true;
        }
    }
}
