using System;
using System.Collections.Concurrent;
using System.Linq;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// The LocalizedField structure consists of name, valuelength (for string and numbers type) , tooltip, label and a value. These fields are language specific.
    /// </summary>
    [Serializable]
    public class LocalizedField : Carrier
    {
        #region constructors
        /// <summary>
        /// Name identifies the field, and Value holds its content for the country. Label and
        /// Tooltip describe the field before input, and they are language specific. ValueLength
        /// limits the length of the input. It is an int, so an absent length reads 0. AddressType
        /// stays null unless set.
        /// </summary>
        public LocalizedField()
        {
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The Name property sets/gets the value from/to the unique string Name. Identify the name of the field      
        /// <summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// The Value property sets/gets the value from/to the unique string Value. The value contents of the field per this country.      
        /// <summary>
        public virtual string Value { get; set; }

        /// <summary>
        /// The Tooltip property sets/gets the value from/to the unique string Tooltip. Defines the tooltip per field before the user tries to input a value.      
        /// <summary>
        public virtual string Tooltip { get; set; }

        /// <summary>
        /// The Label property sets/gets the value from/to the unique string Label. Defines the label per field before the user tries to input a value.      
        /// <summary>
        public virtual string Label { get; set; }

        /// <summary>
        /// The ValueLength property sets/gets the value from/to the unique string ValueLength. Retrieve and/or set the valuelength per field before the the user tries to input the value      
        /// <summary>
        public virtual int ValueLength { get; set; }

        /// <summary>
        /// The AddressType property sets/gets the value from/to the unique string AddressType. Retrieve and/or set the AddressType per field      
        /// <summary>
        public virtual string AddressType { get; set; }
        #endregion Virtual Properties
    }
}
