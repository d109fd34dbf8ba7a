using System;
using System.Collections.Concurrent;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// This resource contains the combination of the contact and person id for a given UDF.
    /// </summary>
    [Serializable]
    public class ContactPersonId : Carrier
    {
        #region constructors
        /// <summary>
        /// Both ids are non-nullable ints, so either one reads 0 when the response leaves it out.
        /// </summary>
        public ContactPersonId()
        {
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The id of the person.        
        /// <summary>
        public virtual int PersonId { get; set; }

        /// <summary>
        /// The id of the contact.        
        /// <summary>
        public virtual int ContactId { get; set; }
        #endregion Virtual Properties
    }
}
