using System;
using ZenreTix;
using Newtonsoft.Json;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// Weekly recurrence settings; Weekdays holds a single Weekday value, stored as its text
		/// name.
		/// </summary>
		[Serializable()]
	public class RecurrenceWeekPattern {
		public RecurrenceWeekPattern() {
			Weekdays = Weekday.Unknown;
		}
		
		public virtual int Cycle { get; set; }
		
		[JsonIgnore]
		public Weekday? Weekdays {
			get {
				Weekday val;
				// A missing or unknown name in Weekdays_String reads back as null.
				if (Enum.TryParse(Weekdays_String, out val))
					return val;
				else return null;
				}
			set => Weekdays_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("Weekdays")]
		public string Weekdays_String { get; set; }
	}
}
