/*
 * What an import does with a row found to be a duplicate: add, merge blank, replace or skip.
 * Values run from 1 to 4.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Duplicate action for import", Layer.SODB, "ZenreTix.Data")]
    public enum ImportDuplicateAction : short
    {
        [DbEnumMember("Add")]
        Add = 1,
        [DbEnumMember("Merge blank")]
        MergeBlank = 2,
        [DbEnumMember("Replace")]
        Replace = 3,
        [DbEnumMember("Skip")]
        Skip = 4
    }
}
