/*
 * Dictionary from string keys to object values. ToString(prefix) puts the prefix before the
 * inherited type-name text.
 */
using System;
using System.Collections.Generic;
using ZenreTix;


namespace ZenreTix.WebApi.Data
{
		[Serializable()]
	public class StringObjectDictionary : System.Collections.Generic.Dictionary<string, object> {
		public StringObjectDictionary() {
		}
		
		public string ToString(string prefix) {
			return prefix + ToString( );
		}
	}
}
