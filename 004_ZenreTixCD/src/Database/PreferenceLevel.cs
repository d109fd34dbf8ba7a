namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Value for field 'deflevel' in table 'userpreference'.
    /// </summary>
    [DbEnum("Value for field 'deflevel' in table 'userpreference'.", Layer.DataAccess, "ZenreTix.Data")]
    public enum PreferenceLevel : short
    {
        /// <summary>
        /// Undefined value (error)
        /// </summary>
        [DbEnumMember("Undefined value (error)")]
        Undefined = 0,

        /// <summary>
        /// Default value used if no other value has been specified
        /// </summary>
        [DbEnumMember("Default value used if no other value has been specified")]
        HardDefault = 1,

        /// <summary>
        /// Value valid for all databases under this licence
        /// </summary>
        [DbEnumMember("Value valid for all databases under this licence")]
        SystemWide = 2,

        /// <summary>
        /// Value valid for this database
        /// </summary>
        [DbEnumMember("Value valid for this database")]
        Database = 3,

        /// <summary>
        /// Value valid for this group
        /// </summary>
        [DbEnumMember("Value valid for this group")]
        Group = 4,

        /// <summary>
        /// Value valid for this user
        /// </summary>
        [DbEnumMember("Value valid for this user")]
        Individual = 5,

        /// <summary>
        /// Value valid for this computer (note: stored in the Registry, not in the database)
        /// </summary>
        [DbEnumMember("Value valid for this computer (note: stored in the Registry, not in the database)")]
        PC = 6
    }
}
