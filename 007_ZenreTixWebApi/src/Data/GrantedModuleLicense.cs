using System;
using System.Collections.Concurrent;
using System.Linq;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Provides licensing information. Current not available to ODAta clients.
    /// </summary>
    [Serializable]
    public class GrantedModuleLicense : Carrier
    {
        #region constructors
        /// <summary>
        /// A new instance reports LicenseType Expired, not null, until a response overwrites it.
        /// ExpiryDate is a non-nullable DateTime, so an absent date reads as DateTime.MinValue.
        /// OwnerId, ModuleId, LicenseNumber, ExtraFlags and SortOrder read 0 when absent.
        /// </summary>
        public GrantedModuleLicense()
        {
            // The Data. prefix is needed because LicenseType on its own names the property here,
            // not the enum.
            LicenseType = Data.LicenseType.Expired;
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The OwnerId property sets/gets the value from/to the unique string OwnerId. The id of the owner of the license (generally 0).      
        /// <summary>
        public virtual int OwnerId { get; set; }

        /// <summary>
        /// The OwnerName property sets/gets the value from/to the unique string OwnerName. The name of the owner of the license (usually ""but sometimes used by partners).      
        /// <summary>
        public virtual string OwnerName { get; set; }

        /// <summary>
        /// The OwnerDescription property sets/gets the value from/to the unique string OwnerDescription. 
        /// <summary>
        public virtual string OwnerDescription { get; set; }

        /// <summary>
        /// The ModuleId property sets/gets the value from/to the unique string ModuleId. The ID of the module      
        /// <summary>
        public virtual int ModuleId { get; set; }

        /// <summary>
        /// The Name property sets/gets the value from/to the unique string Name. The name of the module      
        /// <summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// The Description property sets/gets the value from/to the unique string Description. The description of the module      
        /// <summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// The Version property sets/gets the value from/to the unique string Version. The version of the module      
        /// <summary>
        public virtual string Version { get; set; }

        /// <summary>
        /// Serialized under the LicenseType key as the enum member name, not as a number.
        /// </summary>
        [JsonProperty(PropertyName = "LicenseType")]
        public string LicenseType_String { get; set; }
        [JsonIgnore]
        public LicenseType? LicenseType
        {
            get
            {
                LicenseType value;
                // Unrecognised text yields null instead of an exception, so a member the enum
                // lacks shows up here as null.
                if (Enum.TryParse<LicenseType>(LicenseType_String, out value))
                    return value;
                return null;
            }

            set
            {
                LicenseType_String = value.HasValue ? value.Value.ToString() : null;
            }
        }

        /// <summary>
        /// The ExtraFlags property sets/gets the value from/to the unique string ExtraFlags. 
        /// <summary>
        public virtual int ExtraFlags { get; set; }

        /// <summary>
        /// The SortOrder property sets/gets the value from/to the unique string SortOrder. 
        /// <summary>
        public virtual int SortOrder { get; set; }

        /// <summary>
        /// The LicenseNumber property sets/gets the value from/to the unique string LicenseNumber. The license number      
        /// <summary>
        public virtual int LicenseNumber { get; set; }

        /// <summary>
        /// The IsHidden property sets/gets the value from/to the unique string IsHidden. Retrieves hidden status      
        /// <summary>
        public virtual bool IsHidden { get; set; }

        /// <summary>
        /// The IsUnrestricted property sets/gets the value from/to the unique string IsUnrestricted. Retrieves unrestricted status      
        /// <summary>
        public virtual bool IsUnrestricted { get; set; }

        /// <summary>
        /// Expiry date of the license
        /// <summary>
        public virtual DateTime ExpiryDate { get; set; }
        #endregion Virtual Properties
    }
}
