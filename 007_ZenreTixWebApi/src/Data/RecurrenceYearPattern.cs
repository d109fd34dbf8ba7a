using System;
using ZenreTix;
using Newtonsoft.Json;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// Yearly recurrence settings, shaped like the monthly pattern but using
		/// RecurrenceYearlyPattern.
		/// </summary>
		[Serializable()]
	public class RecurrenceYearPattern {
		/// <summary>
		/// New instances serialize "Unknown" for all three enums rather than null.
		/// </summary>
		public RecurrenceYearPattern() {
			this.Weekday = Data.Weekday.Unknown;
			this.WeekOfMonth = Data.WeekOfMonth.Unknown;
			Pattern = RecurrenceYearlyPattern.Unknown;
		}
		
		public virtual int Cycle { get; set; }
		
		public virtual int Day { get; set; }
		
		[JsonIgnore]
		public Weekday? Weekday {
			get {
				Weekday val;
				// Null or unrecognised text yields null instead of an exception.
				if (Enum.TryParse(Weekday_String, out val))
					return val;
				else return null;
				}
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
		/// Only Pattern_String reaches JSON, under the key "Pattern".
		/// </summary>
		[JsonIgnore]
		public RecurrenceYearlyPattern? Pattern {
			get {
				RecurrenceYearlyPattern val;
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
