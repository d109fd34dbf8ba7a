using System;
using ZenreTix;
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// One extra named value on a product, typed by ExtraDataFieldType.
		/// </summary>
		[Serializable()]
	public class ProductExtraDataField : Carrier {
		public ProductExtraDataField() {
			// New fields default to the String type.
			Type = ExtraDataFieldType.String;
		}
		
		///<summary>Field name</summary>
		public virtual string Name { get; set; }
		
		///<summary>Field value</summary>
		public virtual string Value { get; set; }
		
		[JsonIgnore]
		public ExtraDataFieldType? Type {
			get {
				ExtraDataFieldType val;
				// A null or unknown type name reads back as null.
				if (Enum.TryParse(Type_String, out val))
					return val;
				else return null;
				}
			set => Type_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("Type")]
		public string Type_String { get; set; }
	}
}
