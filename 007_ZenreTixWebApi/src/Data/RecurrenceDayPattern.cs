using System;
using System.Collections.Concurrent;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// A calculation for recurring meetings, for instance a meeting which occurs daily or yearly (including a number of days, months or years between instances).
    /// </summary>
    [Serializable]
    public class RecurrenceDayPattern
    {
        #region constructors
        /// <summary>
        /// Cycle counts the units between instances. For example, a Cycle of 3 with days as the
        /// unit puts each instance three days after the previous one.
        /// </summary>
        public RecurrenceDayPattern()
        {
            // Goes through the Pattern setter, so Pattern_String starts as the name of Unknown
            // rather than null.
            Pattern = RecurrenceDailyPattern.Unknown;
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The number of days/months or years between instances
        /// <summary>
        public virtual int Cycle { get; set; }

        [JsonProperty(PropertyName = "Pattern")]
        public string Pattern_String { get; set; }
        [JsonIgnore]
        public RecurrenceDailyPattern? Pattern
        {
            get
            {
                RecurrenceDailyPattern value;
                // Text that matches no RecurrenceDailyPattern member, including null, yields null
                // instead of an exception.
                if (Enum.TryParse<RecurrenceDailyPattern>(Pattern_String, out value))
                    return value;
                return null;
            }

            set
            {
                Pattern_String = value.HasValue ? value.Value.ToString() : null;
            }
        }
        #endregion Virtual Properties
    }
}
