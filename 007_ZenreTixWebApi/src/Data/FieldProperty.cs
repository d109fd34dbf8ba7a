using System;
using System.Collections.Concurrent;
using System.Linq;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Tells more about the field associated with it.
    /// </summary>
    [Serializable]
    public class FieldProperty
    {
        #region constructors
        /// <summary>
        /// FieldRight stays null when not supplied, so check it before reading its Mask.
        /// FieldLength is a plain int, so an absent length reads 0.
        /// </summary>
        public FieldProperty()
        {
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The FieldRight property sets/gets the value from/to the unique string FieldRight. Defines which fields of the requested object the user may view.      
        /// <summary>
        public virtual FieldRight FieldRight { get; set; }

        /// <summary>
        /// The FieldType property sets/gets the value from/to the unique string FieldType. Indicates the type of the field. (For instance string, ContactId or empty when a different type).      
        /// <summary>
        public virtual string FieldType { get; set; }

        /// <summary>
        /// The FieldLength property sets/gets the value from/to the unique string FieldLength. Indicates the maximum length of a string      
        /// <summary>
        public virtual int FieldLength { get; set; }
        #endregion Virtual Properties
    }
}
