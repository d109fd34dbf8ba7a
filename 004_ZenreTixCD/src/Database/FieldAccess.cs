/*
 * Access restriction for a field: normal, mandatory or read-only. These are single choices, not
 * flags, so a value holds one of them.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Access restrictions and mandatory status, if any.", Layer.SODB, "ZenreTix.Data")]
    public enum FieldAccess : short
    {
        [DbEnumMember("Normal field, no particular restrictions")]
        Normal = 0,
        [DbEnumMember("This field is mandatory.")]
        Mandatory = 1,
        [DbEnumMember("This field is read-only.")]
        ReadOnly = 2
    }
}
