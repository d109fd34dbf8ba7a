/*
 * How an import handles a blank company: use a blank name, use the person name, or skip. Values
 * start at 1, so 0 is unnamed.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Action for blank companys for import", Layer.SODB, "ZenreTix.Data")]
    public enum ImportCompanyDuplicateAction : short
    {
        [DbEnumMember("Use blank name")]
        UseBlankName = 1,
        [DbEnumMember("Use person name")]
        UsePersonName = 2,
        [DbEnumMember("Skip")]
        Skip = 3
    }
}
