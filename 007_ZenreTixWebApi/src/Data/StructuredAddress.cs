using System;
using ZenreTix;
using Newtonsoft.Json;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// Address split into rows and parts, plus a ready-formatted text copy.
		/// </summary>
		[Serializable()]
	public class StructuredAddress {
		public StructuredAddress() {
			// Starts at numeric value 0; if AddressType has no member at 0, the string becomes
			// "0", which still parses back.
			AtypeIdx = (AddressType)0;
		}
		
		[JsonIgnore]
		public AddressType? AtypeIdx {
			get {
				AddressType val;
				// A missing or unknown address type name reads back as null.
				if (Enum.TryParse(AtypeIdx_String, out val))
					return val;
				else return null;
				}
			set => AtypeIdx_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("AtypeIdx")]
		public string AtypeIdx_String { get; set; }
		
		///<summary>Address row 1.</summary>
		public virtual string Address1 { get; set; }
		
		///<summary>Address row 2.</summary>
		public virtual string Address2 { get; set; }
		
		///<summary>Address row 3.</summary>
		public virtual string Address3 { get; set; }
		
		///<summary>City name.</summary>
		public virtual string City { get; set; }
		
		///<summary>County name.</summary>
		public virtual string County { get; set; }
		
		///<summary>State name.</summary>
		public virtual string State { get; set; }
		
		///<summary>Zipcode value.</summary>
		public virtual string Zipcode { get; set; }
		
		///<summary>Pre-Formatted version of the address in plain text ready for output</summary>
		public virtual string Formatted { get; set; }
	}
}
