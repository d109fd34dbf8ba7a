namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Should this field be published by default?
    /// </summary>
    [DbEnum("Should this field be published by default?", Layer.DataAccess, "ZenreTix.Data")]
    public enum PublishType : short
    {
        /// <summary>
        /// Zero is the default for an unset PublishType, and its description is empty.
        /// </summary>
        [DbEnumMember("")]
        Undefined = 0,

        /// <summary>
        /// Published to external persons
        /// </summary>
        [DbEnumMember("Published to external persons")]

        External = 1
    }
}
