/*
 * Declares text justification choices as a short-backed enum marked with DbEnum for the database
 * layer.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Justification - 0 = default, left, right, center
    /// </summary>
    [DbEnum("Justification - 0 = default, left, right, center", Layer.Database)]
    public enum UdefJustification : short
    {
        /// <summary>
        /// Zero is the enum's default, so an unset field reads as Default.
        /// </summary>
        [DbEnumMember("")]
        Default = 0,

        [DbEnumMember("")]
        Left = 1,

        [DbEnumMember("")]
        Right = 2,

        [DbEnumMember("")]
        Center = 3
    }
}
