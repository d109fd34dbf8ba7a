using System;
using ZenreTix;
using Newtonsoft.Json;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// A table access mask with an optional reason.
		/// </summary>
		[Serializable()]
	public class TableRight {
		public TableRight() {
			// A new instance has no rights, since Mask starts at None.
			Mask = ETableRight.None;
		}
		
		[JsonIgnore]
		public ETableRight? Mask {
			get {
				ETableRight val;
				// Enum.TryParse also accepts comma-separated names, so a flags mask such as "A, B"
				// parses to the combined value.
				if (Enum.TryParse(Mask_String, out val))
					return val;
				else return null;
				}
			set => Mask_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("Mask")]
		public string Mask_String { get; set; }
		
		public virtual string Reason { get; set; }
	}
}
