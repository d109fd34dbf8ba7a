using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// An array of service metadata for a single record.  The Key of the dictionary is the name of the field the specific property applies to.  Not all fields returned will have an enty here.
    /// </summary>
    [Serializable]
    public class FieldPropertyDictionary : Dictionary<string, FieldProperty>
    {

		/// <summary>
		/// Keys are field names. A field without metadata has no entry, so look fields up with
		/// TryGetValue. The default comparer is case-sensitive.
		/// </summary>
		public FieldPropertyDictionary()
		{
		}



        public string ToString(string prefix)
        {
            return prefix + ToString();
        }
    }

}
