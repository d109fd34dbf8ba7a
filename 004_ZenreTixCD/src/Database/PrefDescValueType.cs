namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Value for field 'valueType' in table 'prefdesc'.
    /// </summary>
    [DbEnum("Value for field 'valueType' in table 'prefdesc'.", Layer.DataAccess, "ZenreTix.Data")]
    public enum PrefDescValueType : short
    {
        /// <summary>
        /// Unknown - used when initializing
        /// </summary>
        [DbEnumMember("Unknown - used when initializing")]
        Unknown = 0,

        /// <summary>
        /// Preference value is a number
        /// </summary>
        [DbEnumMember("Preference value is a number")]
        Number = 1,

        /// <summary>
        /// Preference value is a text (max len 99 characters)
        /// </summary>
        [DbEnumMember("Preference value is a text (max len 99 characters)")]
        Text = 2,

        /// <summary>
        /// Preference value is Boolean
        /// </summary>
        [DbEnumMember("Preference value is Boolean")]
        Bool = 3,

        /// <summary>
        /// Preference value is a list of separate value
        /// </summary>
        [DbEnumMember("Preference value is a list of separate value")]
        ListOfValues = 4,

        /// <summary>
        /// Preference value is a record ID in the given MDO list table; maxValue contains the tablenumberø
        /// </summary>
        [DbEnumMember("Preference value is a record ID in the given MDO list table; maxValue contains the tablenumberø")]
        ListTableRef = 5,

        /// <summary>
        /// Preference value is a time, value is seconds since midnight (28800 = 08:00)
        /// </summary>
        [DbEnumMember("Preference value is a time, value is seconds since midnight (28800 = 08:00)")]
        TimeList = 6,

        /// <summary>
        /// Preference value is a contact ID
        /// </summary>
        [DbEnumMember("Preference value is a contact ID")]
        ContactID = 7,

        /// <summary>
        /// Preference value is a person ID
        /// </summary>
        [DbEnumMember("Preference value is a person ID")]
        PersonID = 8,

        /// <summary>
        /// Preference value is a project ID
        /// </summary>
        [DbEnumMember("Preference value is a project ID")]
        ProjectID = 9,

        /// <summary>
        /// Preference value is a selection ID
        /// </summary>
        [DbEnumMember("Preference value is a selection ID")]
        SelectionID = 10,

        /// <summary>
        /// Obsolete: Windows position and size
        /// </summary>
        [DbEnumMember("Obsolete: Windows position and size")]
        PosSize = 11,

        /// <summary>
        /// TimeZone location
        /// </summary>
        [DbEnumMember("TimeZone location")]
        TimeZone = 12,

        /// <summary>
        /// Time, preference value is 13:45:50
        /// </summary>
        [DbEnumMember("Time, preference value is 13:45:50")]
        Time = 13,

        /// <summary>
        /// Password, stored as plain text but shown with dots
        /// </summary>
        [DbEnumMember("Password, stored as plain text but shown with dots")]
        Password = 14,

        /// <summary>
        /// Multi-line text that preserves line breaks
        /// </summary>
        [DbEnumMember("Multi-line text that preserves line breaks")]
        MultiLineText = 15
    }
}
