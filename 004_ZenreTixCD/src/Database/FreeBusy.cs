/*
 * Marks a span of time as busy (0) or free (1). Busy is also the default value.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("What kind of time is this: 0 = Busy, 1 = Free", Layer.SODB, "ZenreTix.Data")]
    public enum FreeBusy : short
    {
        [DbEnumMember("")]
        Busy = 0,
        [DbEnumMember("")]
        Free = 1
    }
}
