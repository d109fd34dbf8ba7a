using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>Value for field 'type' in table 'cust_config'.</summary>
    [DbEnum("Value for field 'type' in table 'cust_config'.", Layer.BLL, "ZenreTix.Data")]
    public enum ConfigType : short
    {
        /// <summary>The row contains style data</summary>
        [DbEnumMember("The row contains style data")]
        Style = 0,

        /// <summary>The row contains options data</summary>
        [DbEnumMember("The row contains options data")]
        Options = 1,
    }
}
