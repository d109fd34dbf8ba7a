using System;
using System.Collections.Concurrent;
using System.Linq;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    ///  Resource containing information for available duplicate rules.
    /// </summary>
    [Serializable]
    public class DuplicateRule : Carrier
    {
		#region constructors
		/// <summary>
		/// Name is the short key that DuplicateEntry.RuleName refers to. DisplayName and
		/// DisplayTooltip are for display only. IsActive is a plain bool, so a response without it
		/// reads as an inactive rule.
		/// </summary>
		public DuplicateRule()
		{
		}
		#endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The Name property sets/gets the value from/to the unique string Name. 
        /// Rule short name, used with DuplicateEntries.
        /// <summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// The DisplayName property sets/gets the value from/to the unique string DisplayName. 
        /// Rule name. Use this for display purpose.
        /// <summary>
        public virtual string DisplayName { get; set; }

        /// <summary>
        /// The DisplayTooltip property sets/gets the value from/to the unique string DisplayTooltip. 
        /// Rule description for display purpose.
        /// <summary>
        public virtual string DisplayTooltip { get; set; }

        /// <summary>
        /// The IsActive property sets/gets the value from/to the unique string IsActive. 
        /// True if the rule is active, this means that a search will search for duplicates only if the rule is active, and that  
        /// all active rules will execute simultaneously. False will save CPU resource.
        /// <summary>
        public virtual bool IsActive { get; set; }
        #endregion Virtual Properties
    }
}
