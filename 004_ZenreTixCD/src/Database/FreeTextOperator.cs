/*
 * Match operators for free-text search. Values start at 1, so the default value 0 is not a named
 * operator.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Freetext operator", Layer.SODB, "ZenreTix.Data")]
    public enum FreeTextOperator : short
    {
        [DbEnumMember("Contains")]
        Contains = 1,
        [DbEnumMember("Starts with")]
        StartsWith = 2,
        [DbEnumMember("Exact match")]
        ExactMatch = 3
    }
}
