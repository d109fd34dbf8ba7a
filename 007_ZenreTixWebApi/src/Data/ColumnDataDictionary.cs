/*
 * Serializable string-keyed dictionary of ArchiveColumnData values, adding a ToString overload
 * that places a prefix before the text.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class ColumnDataDictionary : Dictionary<string, ArchiveColumnData>
    {

        public ColumnDataDictionary()
        {
        }



        /// <summary>
        /// The inherited ToString is used here, so the prefix is followed by that text.
        /// </summary>
        public string ToString(string prefix)
        {
            return prefix + ToString();
        }
    }

}
