using System;
using System.Collections.Concurrent;
using System.Linq;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Entity element represents one element of an entity object that is enhanced with description text that is related to the element.
    /// This type is used by certain functions that expect to return an entity element.
    /// </summary>
    [Serializable]
    public class EntityElement : Carrier
    {
		#region constructors
		/// <summary>
		/// StrippedValue is the normalized form of Value. Per its field notes, it is a copy of
		/// Value when no normalized form exists. All three strings stay null until set.
		/// </summary>
		public EntityElement()
		{
		}
		#endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The Value property sets/gets the value from/to the unique string Value. Represents an arbitrary Entity element, eg. SaleId or ContactName.      
        /// <summary>
        public virtual string Value { get; set; }

        /// <summary>
        /// The StrippedValue property sets/gets the value from/to the unique string StrippedValue. Normalized form of input value. If no normalized form is available it is filled with a copy of Value.      
        /// <summary>
        public virtual string StrippedValue { get; set; }

        /// <summary>
        /// The Description property sets/gets the value from/to the unique string Description. Description of the entity element      
        /// <summary>
        public virtual string Description { get; set; }
        #endregion Virtual Properties
    }
}
