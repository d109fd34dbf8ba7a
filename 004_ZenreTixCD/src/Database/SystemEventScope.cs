using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Value for field 'scope' in table 'systemevent'.
    /// </summary>
    [DbEnum("Value for field 'scope' in table 'systemevent'.", Layer.Database)]
    public enum SystemEventScope : short
    {
        /// <summary>
        /// Undefined value (error)
        /// </summary>
        [DbEnumMember("Undefined value (error)")]
        Undefined = 0,

        /// <summary>
        /// Value valid for all databases under this licence
        /// </summary>
        [DbEnumMember("Value valid for all databases under this licence")]
        SystemWide = 1,

        /// <summary>
        /// Value valid for this database
        /// </summary>
        [DbEnumMember("Value valid for this database")]
        Database = 2,

        /// <summary>
        /// Value valid for this group
        /// </summary>
        [DbEnumMember("Value valid for this group")]
        Group = 3,

        /// <summary>
        /// Value valid for this user
        /// </summary>
        [DbEnumMember("Value valid for this user")]
        User = 4
    }
}
