/*
 * Serializable dictionary mapping int keys to strings, with a ToString overload that prepends a
 * caller-given prefix.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class IntStringDictionary : Dictionary<int, string>
    {

        public IntStringDictionary()
        {
        }



        /// <summary>
        /// A null prefix yields just the inherited ToString text.
        /// </summary>
        public string ToString(string prefix)
        {
            return prefix + ToString();
        }
    }

}
