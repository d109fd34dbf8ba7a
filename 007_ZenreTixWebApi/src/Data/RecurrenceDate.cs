using System;
using System.Collections.Concurrent;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// RecurrenceDate contains information about a date in a recurrence instance.
    /// </summary>
    [Serializable]
    public class RecurrenceDate
    {
        #region constructors
        /// <summary>
        /// Date is a plain DateTime with no zone information kept in this type. IsConflict is true
        /// when any involved person has a conflicting appointment on Date, and Tooltip describes
        /// such conflicts. DescriptionStyleHint is filled only if the application requested list
        /// style hints.
        /// </summary>
        public RecurrenceDate()
        {
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The Date of the recurrence date.      
        /// <summary>
        public virtual DateTime Date { get; set; }

        /// <summary>
        /// True IsConflict is true if Date has conflicting appointments for any of the involved persons.
        /// <summary>
        public virtual bool IsConflict { get; set; }

        /// <summary>
        /// The Description of the recurrence date. This value is a 1-line description, one which might be used in a list box where a background description has been disabled e.g. a read-only description for simple list boxes.      
        /// <summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// The DescriptionStyleHint of the recurrence date. This value is a simple hint as to what style should be applied to the string. This is filled in by the API if the application requests it by setting ListStyleHints in UICurrentSettings.      
        /// <summary>
        public virtual string DescriptionStyleHint { get; set; }

        /// <summary>
        /// The Tooltip of the recurrence date. This value is an update tooltip which describes conflicts etc.      
        /// <summary>
        public virtual string Tooltip { get; set; }
        #endregion Virtual Properties
    }
}
