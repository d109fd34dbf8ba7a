using System;
using System.Collections.Concurrent;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Retrieves Recipient statistics for the available Person entities in a target group archive. Partners can asynchronously request a Recipient Count for a specific target group, either as URL parameter or query parameter using an external identifier (LuceneQuery). The Web API will return the count after it retrieves the person entities in the target group
    ///
    /// For target group task execution, the partner uses a Target Group Count with Activity definition which included a Merge Field Description parameter to describe the content of the activity. ZenreTix CRM will display a counter in the user interface while the target group count executes.
    ///
    /// The supported activity types that include Merge Fields are listed in the table:
    ///
    /// Table - Supported Activity Types for Merge Fields
    /// -------------------------------------------------
    /// Activity Type			Merge Fields supported?
    /// -----------------------------------------------
    /// Activity.TYPE_TAPI		Yes 
    ///
    /// Activity.TYPE_LETTER	Yes 
    ///
    /// Activity.TYPE_TELEMAIL	Yes 
    ///
    /// Activity.TYPE_PHONE		Yes 
    ///
    /// -----------------------------------------------
    ///
    /// The same approach is used to request a Fax Number, or a responding Email Address, or a Telephone number. Valid values for the asyncType parameter include Notification.Postal, Notification.Email, Notification.Phone, Notification.FAX
    /// </summary>
    [Serializable]
    public class RecipientStatistics : Carrier
    {
        #region constructors
        /// <summary>
        /// Every counter is a non-nullable int, so a count the response leaves out reads 0 and
        /// cannot be told apart from a real zero. Total is the number of Person entities checked.
        /// The Valid counts cover postal addresses, primary email addresses and primary fax
        /// numbers. NoAddresses and NoFaxOrEmails count persons rejected for lacking those.
        /// </summary>
        public RecipientStatistics()
        {
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// Total number of Person entities checked.
        /// <summary>
        public virtual int Total { get; set; }

        /// <summary>
        /// Number of Persons entities with a valid postal address
        /// <summary>
        public virtual int ValidPostalAddresses { get; set; }

        /// <summary>
        /// Number of Persons with a valid (respondable) primary email address
        /// <summary>
        public virtual int ValidEmailAddresses { get; set; }

        /// <summary>
        /// Number of Person entities with a valid primary fax number.
        /// <summary>
        public virtual int ValidFaxNumbers { get; set; }

        /// <summary>
        /// Number of Persons that are invalid because they had no addresses.
        /// <summary>
        public virtual int NoAddresses { get; set; }
        /// <summary>
        /// Number of Persons that are invalid because they had no fax or emails.
        /// <summary>
        public virtual int NoFaxOrEmails { get; set; }
        #endregion Virtual Properties
    }
}
