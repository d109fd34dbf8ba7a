namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Values rise from Feature (0) to Release (5) as the intended audience widens, going by the
    /// member descriptions; Feature and Stable share the same description. Unlike the other enums
    /// here, this one sets its namespace to ZenreTix and has no description of its own. The
    /// underlying type is short, so any new stage must fit in 16 bits.
    /// </summary>
    [DbEnum("", Layer.DataAccess, "ZenreTix.Data", skipGeneration: false, Namespace = "ZenreTix")]
    public enum NetServerBuildType : short
    {
        /// <summary>
        /// ZenreTix Research and Product Development confidential version that never shall run on machines not owned by ZenreTix Research and Product Development.
        /// </summary>
        [DbEnumMember("ZenreTix Research and Product Development confidential version that never shall run on machines not owned by ZenreTix Research and Product Development.")]
        Feature = 0,
        /// <summary>
        /// ZenreTix Research and Product Development confidential version that never shall run on machines not owned by ZenreTix Research and Product Development.
        /// </summary>
        [DbEnumMember("ZenreTix Research and Product Development confidential version that never shall run on machines not owned by ZenreTix Research and Product Development.")]
        Stable = 1,
        /// <summary>
        /// ZenreTix Confidential version that shall only be used by ZenreTix or partners with a signed and valid agreement with ZenreTix.
        /// </summary>
        [DbEnumMember("ZenreTix Confidential version that shall only be used by ZenreTix or partners with a signed and valid agreement with ZenreTix.")]
        Alpha = 2,
        /// <summary>
        /// Beta version intended for ZenreTix with beta partners
        /// </summary>
        [DbEnumMember("Beta version intended for ZenreTix with beta partners")]
        Beta = 3,
        /// <summary>
        /// Release candidate intended for customers participating in a ramp-up or beta program.
        /// </summary>
        [DbEnumMember("Release candidate intended for customers participating in a ramp-up or beta program.")]
        ReleaseCandidate = 4,
        /// <summary>
        /// Release intended for customers.
        /// </summary>
        [DbEnumMember("Release intended for customers.")]
        Release = 5,
    }
}
