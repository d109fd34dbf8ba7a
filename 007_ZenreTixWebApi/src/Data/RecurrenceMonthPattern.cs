using System;
using ZenreTix;
using Newtonsoft.Json;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// Monthly recurrence settings; enum members are kept as their text names so JSON carries
		/// names rather than numbers.
		/// </summary>
		[Serializable()]
	public class RecurrenceMonthPattern {
		/// <summary>
		/// Enum defaults are set through the nullable wrappers, so a new instance serializes the
		/// text "Unknown" for each, never null.
		/// </summary>
		public RecurrenceMonthPattern() {
			this.Weekday = Data.Weekday.Unknown;
			this.WeekOfMonth = Data.WeekOfMonth.Unknown;
			Pattern = RecurrenceMonthlyPattern.Unknown;
		}
		
		public virtual int Cycle { get; set; }
		
		public virtual int Day { get; set; }
		
		[JsonIgnore]
		public Weekday? Weekday {
			get {
				Weekday val;
				// TryParse fails on null or an unknown name, so a missing or unrecognised JSON
				// value reads back as null rather than throwing.
				if (Enum.TryParse(Weekday_String, out val))
					return val;
				else return null;
				}
			// Assigning null clears the backing string, which then travels as null in JSON.
			set => Weekday_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("Weekday")]
		public string Weekday_String { get; set; }
		
		[JsonIgnore]
		public WeekOfMonth? WeekOfMonth {
			get {
				WeekOfMonth val;
				if (Enum.TryParse(WeekOfMonth_String, out val))
					return val;
				else return null;
				}
			set => WeekOfMonth_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("WeekOfMonth")]
		public string WeekOfMonth_String { get; set; }
		
		/// <summary>
		/// The wrapper is JsonIgnore'd; Pattern_String alone is what is serialized under the name
		/// "Pattern".
		/// </summary>
		[JsonIgnore]
		public RecurrenceMonthlyPattern? Pattern {
			get {
				RecurrenceMonthlyPattern val;
				if (Enum.TryParse(Pattern_String, out val))
					return val;
				else return null;
				}
			set => Pattern_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("Pattern")]
		public string Pattern_String { get; set; }
	}
}
