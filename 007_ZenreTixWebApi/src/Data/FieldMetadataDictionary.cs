/*
 * Maps string keys to FieldMetadata. ToString(prefix) puts the prefix before the inherited
 * ToString, which returns the type's full name.
 */
using System;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		[Serializable()]
	public class FieldMetadataDictionary : System.Collections.Generic.Dictionary<string, FieldMetadata> {
		public FieldMetadataDictionary() {
		}
		
		public string ToString(string prefix) {
			return prefix + ToString( );
		}
	}
}
