/*
 * Links each restriction to the next one in an array with And or Or. None (0) is the default
 * value, and every member description is empty.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Operators to be used between restrictions, describes how this restriction is related to the next one in an array", Layer.SODB, "ZenreTix.Data")]
    public enum InterRestrictionOperator : short
    {
        [DbEnumMember("")]
        None = 0,
        [DbEnumMember("")]
        And = 1,
        [DbEnumMember("")]
        Or = 2
    }
}
