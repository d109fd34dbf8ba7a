/*
 * String-to-string dictionary. ToString(prefix) returns the prefix followed by the inherited
 * ToString, the type's full name.
 */
using System;
using System.Collections.Generic;
using ZenreTix;


namespace ZenreTix.WebApi.Data
{
		[Serializable()]
	public class StringDictionary : System.Collections.Generic.Dictionary<string, string> {
		public StringDictionary() {
		}
		
		public string ToString(string prefix) {
			return prefix + ToString( );
		}
	}
}
