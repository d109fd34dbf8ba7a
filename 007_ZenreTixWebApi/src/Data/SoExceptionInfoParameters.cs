/*
 * String-to-string dictionary of exception parameters. ToString(prefix) prepends the prefix to the
 * inherited ToString, which gives the type's full name.
 */
using System;
using System.Collections.Generic;
using ZenreTix;


namespace ZenreTix.WebApi.Data
{
		[Serializable()]
	public class SoExceptionInfoParameters : System.Collections.Generic.Dictionary<string, string> {
		public SoExceptionInfoParameters() {
		}
		
		public string ToString(string prefix) {
			return prefix + ToString( );
		}
	}
}
