using System;
using System.Collections.Concurrent;
using System.Linq;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// The address contains data such text descriptions and geographic data such as latitude and longitude for a single address element normally associated with AppointmentOnline.
    /// </summary>
    [Serializable]
    public class Address : Carrier
    {
        #region constructors
        /// <summary>
        /// The constructor sets nothing. Wgs84Latitude and Wgs84Longitude are plain doubles, so
        /// they read 0 until a value is set or read from a response. LocalizedAddress, Street,
        /// Postal and Formatted stay null until filled. LocalizedAddress is an array of
        /// LocalizedField arrays, and any inner array may itself be null. Street and Postal are
        /// StructuredAddress objects, not strings, even where their field notes speak of a string.
        /// </summary>
        public Address()
        {
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The Wgs84Latitude property sets/gets the value from/to the unique string Wgs84Latitude. The system will calculate the Wgs84Latitude value in the system default record while saving a new Address entity if an address exists, including a valid Postal code and Country. 
        /// Normally it isnot necessary to manually specify a value for the Wgs84Latitude attribute of an Address entity. However, if you choose to specify a value for the PostalName attribute, this attribute must exist in the PostalName table.
        /// <summary>
        public virtual double Wgs84Latitude { get; set; }

        /// <summary>
        /// The Wgs84Longitude property sets/gets the value from/to the unique string Wgs84Longitude. The system will calculate the Wgs84Longitude value in the system default record while saving a new Address entity if an address exists, including a valid Postal code and Country. 
        /// Normally it isnot necessary to manually specify a value for the Wgs84Longitude attribute of an Address entity. However, if you choose to specify a value for the Wgs84Longitude attribute, this attribute must exist in the PostalName table.
        /// <summary>
        public virtual double Wgs84Longitude { get; set; }

        /// <summary>
        /// The LocalizedAddress property sets/gets the value from/to the unique string LocalizedAddress. Represents a valid combination of Localized Fields that can be used as an address of this contact.The format of the address is country specific. These field combinations are defined for every country and encoded in their identifier / tooltip. The supported country field combinations can be queried from the 'CountryName' resource of the particular country. Use link 'AddressCombination' in order to get this information. More detailed documentation regarding this subject can be found in the respective Best Practices.Note that filter is not supported for this field.       
        /// <summary>
        public virtual LocalizedField[][] LocalizedAddress { get; set; }

        /// <summary>
        /// The Street property sets/gets the value from/to the unique string Street. the Street attribute is a combined attribute. Normally the Street information is retreived from the postal name control table. If only the Street attribute is specified at the time of creation of an address entity, then the complete street information from the table will be retreived and stored in the Address entity. If the Address Entity is updated (including the creation) and the Street record (including name, country, postal code) is not the same as in the postal name control table, then the input of the users wont be stored. So it is recommended not to specify (override) onlythe Street attribute at the creation and update of an Address entity. It is recommended only to specify the postal information only.
        /// <summary>
        public virtual StructuredAddress Street { get; set; }

        /// <summary>
        /// The Postal property sets/gets the value from/to the unique string Postal. the Postal attribute is a combined attribute. Normally the postal information is retreived from the postal name control table is a combined postal information of country name, postal name, city name and subnational name. NOTE: the data of a combined attribute is separated by the '/' sign.
        /// <summary>
        public virtual StructuredAddress Postal { get; set; }

        /// <summary>
        /// The Formatted property sets/gets the value from/to the unique string Formatted. This name tells how this address should be formated. The format does not contain line breaks. Note that filter is not supported for this field.      
        /// <summary>
        public virtual string Formatted { get; set; }
        #endregion Virtual Properties
    }
}
