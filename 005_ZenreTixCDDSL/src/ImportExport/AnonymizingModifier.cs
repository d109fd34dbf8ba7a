using System;
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.ImportExport
{
    public class AnonymizingModifier
    {
        Dictionary<char, char> _scrambling;
        HashSet<string> _doNotScramble;

        public AnonymizingModifier()
        {
        }

        /// <summary>
        /// Always returns true and leaves values unchanged, so every row passes through exactly as
        /// read.
        /// </summary>
        private bool ScrambleRow(TableModel tableModel, string[] fieldNames, Type[] clrTypes, object[] values)
        {
            return true;
        }
    }
}
