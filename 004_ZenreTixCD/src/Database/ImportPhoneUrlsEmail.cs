/*
 * Import choice for phone, URL and e-mail values: add to the list, replace, or skip, numbered 1 to
 * 3.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Import new list item", Layer.SODB, "ZenreTix.Data")]
    public enum ImportPhoneUrlsEmail : short
    {
        [DbEnumMember("Add to list")]
        AddToList = 1,
        [DbEnumMember("Replace")]
        Replace = 2,
        [DbEnumMember("Skip")]
        Skip = 3
    }
}
