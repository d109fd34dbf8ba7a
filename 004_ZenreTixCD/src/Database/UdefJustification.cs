using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Justification - 0 = default, left, right, center
    /// </summary>
    [DbEnum("Justification - 0 = default, left, right, center", Layer.Database)]
    public enum UdefJustification : short
    {
        [DbEnumMember("")]
        Default = 0,

        [DbEnumMember("")]
        Left = 1,

        /// <summary>
        /// Stored codes follow these numbers, so Center is 2 and Right is 3.
        /// </summary>
        [DbEnumMember("")]
        Center = 2,

        [DbEnumMember("")]
        Right = 3
    }
}
