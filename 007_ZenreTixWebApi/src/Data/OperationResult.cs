using System;
using System.Collections.Concurrent;
using System.Linq;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Used to return basic operations results from the PerformDuplicate, RestoreDuplicate, RenamePersonalContact method calls on the company resource.
    /// </summary>
    [Serializable]
    public class OperationResult
    {
        #region constructors
        /// <summary>
        /// Success defaults to false, and Message may be empty. This class does not derive from
        /// Carrier, so it carries no TableRight or FieldProperties.
        /// </summary>
        public OperationResult()
        {
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// True if the operation was successful.
        /// <summary>
        public virtual bool Success { get; set; }

        /// <summary>
        /// An empty string or a hopefully meaningful message.
        /// <summary>
        public virtual string Message { get; set; }
        #endregion Virtual Properties
    }
}
