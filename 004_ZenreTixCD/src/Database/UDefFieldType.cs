using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Field type: 1 = Number, 2 = Short text, 3 = Long text, 4 = Date, 5 = Unlimited date, 6 = Checkbox, 7 = Drop-down listbox, 8 = Decimal
    /// </summary>
    [DbEnum("Field type: 1 = Number, 2 = Short text, 3 = Long text, 4 = Date, 5 = Unlimited date, 6 = Checkbox, 7 = Drop-down listbox, 8 = Decimal", Layer.Database)]
    public enum UDefFieldType : short
    {
        /// <summary>
        /// Number
        /// </summary>
        [DbEnumMember("Number (32-bit integer)")]
        Number = 1,

        /// <summary>
        /// Short text
        /// </summary>
        [DbEnumMember("Short text, up to 39 characters, stored in the 'small' table")]
        ShortText = 2,

        /// <summary>
        /// Long text
        /// </summary>
        [DbEnumMember("Long text, up to 199 characters, stored in the 'large' table")]
        LongText = 3,
        
        /// <summary>
        /// Date
        /// </summary>
        [DbEnumMember("Date, between 1.1.1970 and 2038, stored as seconds after 1.1.1970")]
        Date = 4,
        
        /// <summary>
        /// Unlimited period date
        /// </summary>
        [DbEnumMember("Unlimited date (without time), stored as an YYYYMMDD string")]
        UnlimitedDate = 5,

        /// <summary>
        /// Checkbox
        /// </summary>
        [DbEnumMember("Checkbox, stored as an integer, 1 = checked")]
        Checkbox = 6,

        /// <summary>
        /// Listbox
        /// </summary>
        [DbEnumMember("List item reference, stored as an integer ID")]
        List = 7,

        /// <summary>
        /// Decimal
        /// </summary>
        [DbEnumMember("Decimal / floating point, stored as a double")]
        Decimal = 8
    }
}
