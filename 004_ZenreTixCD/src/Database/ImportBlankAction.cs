/*
 * Import choice for a blank value: use the person name, skip, or import the person without a
 * company. Values start at 1.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Import action for blank values", Layer.SODB, "ZenreTix.Data")]
    public enum ImportBlankAction : short
    {
        [DbEnumMember("Use Person Name")]
        UsePersonName = 1,
        [DbEnumMember("Skip")]
        Skip = 2,
        [DbEnumMember("Import Person Without Company")]
        ImportPersonWithoutContact = 3
    }
}
