using System;
using System.Collections.Concurrent;
using System.Linq;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Retrieves one user credential for the associated user id.
    /// </summary>
    [Serializable]
    public class ProvidedCredential
    {
        #region constructors
        /// <summary>
        /// Describes one credential of a user. SearchName is the unique name entered at login, and
        /// Type tells which kind of credential it is. This class is not a Carrier, so no rights
        /// metadata comes with it. CredentialId reads 0 when absent.
        /// </summary>
        public ProvidedCredential()
        {
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The Type property sets/gets the value from/to the unique string Type. Credentials type such as: user, associate, person, etc.      
        /// <summary>
        public virtual string Type { get; set; }

        /// <summary>
        /// The SearchName property sets/gets the value from/to the unique string SearchName. The unique name that the user sees and must enter when logging into ZenreTix.      
        /// <summary>
        public virtual string SearchName { get; set; }

        /// <summary>
        /// The DisplayName property sets/gets the value from/to the unique string DisplayName. Normally the users Name      
        /// <summary>
        public virtual string DisplayName { get; set; }

        /// <summary>
        /// The CredentialId property sets/gets the value from/to the unique string CredentialId. The user's zenretix assigned credential id      
        /// <summary>
        public virtual int CredentialId { get; set; }
        #endregion Virtual Properties
    }
}
