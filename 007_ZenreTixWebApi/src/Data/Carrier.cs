using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// The serializable entities expected and returned by the SoRegular WebApi.
    /// </summary>
    [Serializable]
    public class Carrier
    {
        #region Constructors
        /// <summary>
        /// Base of most entities here. TableRight and FieldProperties stay null unless a response
        /// supplies them.
        /// </summary>
        public Carrier() { }
        #endregion

        public virtual TableRight TableRight { get; set; }

        /// <summary>
        /// Metadata about available records
        /// </summary>
        public virtual FieldPropertyDictionary FieldProperties { get; set; }


    }
}
