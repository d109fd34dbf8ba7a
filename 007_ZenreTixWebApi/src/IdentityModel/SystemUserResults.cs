/*
 * Holds a system user's credentials, environment and token in SystemUserInfo. SystemUserResult
 * maps an XML AuthenticationResponse through XmlSerializer attributes.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace ZenreTix.WebApi.IdentityModel
{
    /// <summary>
    /// Plain holder with no checks: any string may be null, and Environment starts at the enum's
    /// zero value.
    /// </summary>
    public class SystemUserInfo
    {
        public string ClientSecret { get; set; }
        public string ContextIdentifier { get; set; }
        public string PrivateKey { get; set; }

        public WebApi.Data.OnlineEnvironment Environment { get; set; }
        public string SystemUserToken { get; set; }
    }
    /// <summary>
    /// Callback from system user request.
    /// </summary>
    [XmlRoot(ElementName = "AuthenticationResponse", Namespace = "http://www.vendor.example/identity/partnersystemuser/0.1")]
    public class SystemUserResult
    {
        #region XML properties
        [XmlElement("ErrorMessage")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// If the element is absent during XML deserialization, the property stays false.
        /// </summary>
        [XmlElement("IsSuccessful")]
        public bool IsSuccessful { get; set; }

        [XmlElement("Token")]
        public string Token { get; set; }
        #endregion
    }
}
