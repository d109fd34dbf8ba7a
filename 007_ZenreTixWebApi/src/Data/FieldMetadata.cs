using System;
using ZenreTix;
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// Describes a configurable field: its key, label, type, access and limits.
		/// </summary>
		[Serializable()]
	public class FieldMetadata : Carrier {
		public FieldMetadata() {
			// Both enums start at numeric value 0 through their wrappers.
			FieldType = (FieldMetadataType)0;
			Access = (FieldAccess)0;
		}
		
		///<summary>This is the value we recognize</summary>
		public virtual string FieldKey { get; set; }
		
		///<summary>Sorting order hint. Low values first.</summary>
		public virtual int Rank { get; set; }
		
		///<summary>This is the value we show</summary>
		public virtual string DisplayName { get; set; }
		
		///<summary>The 'deve; this tooltip should tell why the Webshop admin needs to set this</summary>
		public virtual string DisplayDescription { get; set; }
		
		[JsonIgnore]
		public FieldMetadataType? FieldType {
			get {
				FieldMetadataType val;
				// A null or unknown field type name reads back as null.
				if (Enum.TryParse(FieldType_String, out val))
					return val;
				else return null;
				}
			set => FieldType_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("FieldType")]
		public string FieldType_String { get; set; }
		
		public virtual string ListName { get; set; }
		
		public virtual string DefaultValue { get; set; }
		
		public virtual int MaxLength { get; set; }
		
		[JsonIgnore]
		public FieldAccess? Access {
			get {
				FieldAccess val;
				// A null or unknown access name reads back as null.
				if (Enum.TryParse(Access_String, out val))
					return val;
				else return null;
				}
			set => Access_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("Access")]
		public string Access_String { get; set; }
		
		public virtual bool ShowInSearch { get; set; }
	}
}
