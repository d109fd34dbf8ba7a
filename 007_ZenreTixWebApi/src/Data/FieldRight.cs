using System;
using System.Collections.Concurrent;
using System.Linq;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Field rights define whether or not a user has the right to view/update a field of a particular table (Entity).
    /// </summary>
    [Serializable]
    public class FieldRight
    {
        #region constructors
        public FieldRight()
        {
            // Goes through the Mask setter, so Mask_String starts as the name of EFieldRight.None
            // rather than null.
            Mask = EFieldRight.None;
        }
        #endregion constructors
        #region Virtual Properties

        [JsonProperty(PropertyName = "Mask")]
        public string Mask_String { get; set; }
        [JsonIgnore]
        public EFieldRight? Mask
        {
            get
            {
                EFieldRight value;
                // Comma-separated member names parse to their bitwise combination. Text that
                // matches no member gives null.
                if (Enum.TryParse<EFieldRight>(Mask_String, out value))
                    return value;
                return null;
            }

            set
            {
                Mask_String = value.HasValue ? value.Value.ToString() : null;
            }
        }

        /// <summary>
        /// The Reason property sets/gets the value from/to the unique string Reason. The reason why the user may not see the field      
        /// <summary>
        public virtual string Reason { get; set; }
        #endregion Virtual Properties
    }
}
