using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Target period type
    /// </summary>
    [DbEnum("Target period type", Layer.Database)]
    public enum TargetPeriodType : short
    {
        /// <summary>
        /// None
        /// </summary>
        [DbEnumMember("None")]
        None = 0,
        /// <summary>
        /// Year
        /// </summary>
        [DbEnumMember("Year")]
        Year = 1,
        /// <summary>
        /// Half a year
        /// </summary>
        [DbEnumMember("HalfYear")]
        HalfYear = 2,
        /// <summary>
        /// Quarter
        /// </summary>
        [DbEnumMember("Quarter")]
        Quarter = 3,
        /// <summary>
        /// Month
        /// </summary>
        [DbEnumMember("Month")]
        Month = 4,
    }
}
