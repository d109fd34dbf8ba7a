/*
 * String-to-string dictionary. ToString(prefix) only prepends the prefix to the inherited
 * type-name text.
 */
using System;
using System.Collections.Generic;
using ZenreTix;


namespace ZenreTix.WebApi.Data
{
		[Serializable()]
	public class SoExtraInfo : System.Collections.Generic.Dictionary<string, string> {
		public SoExtraInfo() {
		}
		
		public string ToString(string prefix) {
			return prefix + ToString( );
		}
	}
}
