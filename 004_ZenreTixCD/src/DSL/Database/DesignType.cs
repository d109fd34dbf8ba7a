using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>Indicates what design type this message is created with</summary>
    [DbEnum("Indicates what design type this message is created with", Layer.BLL, "ZenreTix.Data")]
    public enum DesignType : short
    {
        /// <summary>Unknown type</summary>
        [DbEnumMember("Unknown type")]
        Unknown = 0,

        /// <summary>Created with SOEditor</summary>
        [DbEnumMember("Created with SOEditor")]
        SOEditor = 1,

        /// <summary>Created with Unlayer editor</summary>
        [DbEnumMember("Created with Unlayer editor")]
        Unlayer = 2,
    }
}
