using System;
using System.Collections.Concurrent;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// RecurrenceInfo contains complete information about a recurrence, including the recurring pattern(s) and a collection of individual dates when the recurring meeting will be
    /// </summary>
    [Serializable]
    public class RecurrenceInfo
    {
        #region constructors
        /// <summary>
        /// Only the pattern object matching Pattern is meant to be read: DayPattern when daily, and
        /// WeekPattern, MonthPattern or YearPattern otherwise. The others may stay null. EndDate
        /// applies when RecurrenceEndType is AfterDate, and RecurrenceCounter when it is
        /// AfterRecurrence.
        /// </summary>
        public RecurrenceInfo()
        {
            // The Data. prefix is needed because RecurrenceEndType on its own names the property
            // here. Both enums start at their Unknown or None names, not null.
            RecurrenceEndType = Data.RecurrenceEndType.Unknown;
            Pattern = RecurrencePattern.None;
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// Defines an Identifier for the recurrence series.
        /// <summary>
        public virtual int RecurrenceId { get; set; }

        /// <summary>
        /// The date where the recurrence starts
        /// <summary>
        public virtual DateTime StartDate { get; set; }

        /// <summary>
        /// The end date of a recurrence. If the RecurrenceInfo.RecurrenceEndType is AfterDate, this is the date where the recurrence ends.      
        /// <summary>
        public virtual DateTime EndDate { get; set; }

        /// <summary>
        /// Json.NET writes the enum member name under the RecurrenceEndType key. The typed property
        /// below is skipped.
        /// </summary>
        [JsonProperty(PropertyName = "RecurrenceEndType")]
        public string RecurrenceEndType_String { get; set; }
        [JsonIgnore]
        public RecurrenceEndType? RecurrenceEndType
        {
            get
            {
                RecurrenceEndType value;
                if (Enum.TryParse<RecurrenceEndType>(RecurrenceEndType_String, out value))
                    return value;
                return null;
            }

            set
            {
                RecurrenceEndType_String = value.HasValue ? value.Value.ToString() : null;
            }
        }

        /// <summary>
        /// The JSON key Pattern is also used by RecurrenceDayPattern, but there it holds a
        /// RecurrenceDailyPattern name, not a RecurrencePattern name.
        /// </summary>
        [JsonProperty(PropertyName = "Pattern")]
        public string Pattern_String { get; set; }
        [JsonIgnore]
        public RecurrencePattern? Pattern
        {
            get
            {
                RecurrencePattern value;
                // A value outside RecurrencePattern, or null, reads back as null, so check
                // HasValue before switching on it.
                if (Enum.TryParse<RecurrencePattern>(Pattern_String, out value))
                    return value;
                return null;
            }

            set
            {
                Pattern_String = value.HasValue ? value.Value.ToString() : null;
            }
        }

        /// <summary>
        /// Day pattern definition if the RecurrenceInfo.Pattern is daily      
        /// <summary>
        public virtual RecurrenceDayPattern DayPattern { get; set; }

        /// <summary>
        /// Week pattern definition if the RecurrenceInfo.Pattern is RecurrencePattern.WEEKLY      
        /// <summary>
        public virtual RecurrenceWeekPattern WeekPattern { get; set; }

        /// <summary>
        /// Month pattern definition if the RecurrenceInfo.Pattern is RecurrencePattern.MONTHLY      
        /// <summary>
        public virtual RecurrenceMonthPattern MonthPattern { get; set; }

        /// <summary>
        /// Year pattern definition if the RecurrenceInfo.Pattern is RecurrencePattern.YEARLY      
        /// <summary>
        public virtual RecurrenceYearPattern YearPattern { get; set; }

        /// <summary>
        /// An array of RecurrenceDate's describing the dates of the recurrence pattern.      
        /// <summary>
        public virtual RecurrenceDate[] Dates { get; set; }

        /// <summary>
        /// Number of recurrences if the RecurrenceInfo.RecurrenceEndType is AfterRecurrence.      
        /// <summary>
        public virtual int RecurrenceCounter { get; set; }

        /// <summary>
        /// True if the object has recurring pattern.
        /// <summary>
        public virtual bool IsRecurrence { get; set; }
        #endregion Virtual Properties
    }

}
