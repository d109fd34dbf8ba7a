/*
 * What an import does with a new list item: add it to the list, set the default, or set blank.
 * Values run from 1 to 3.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Import new list item", Layer.SODB, "ZenreTix.Data")]
    public enum ImportNewListItem : short
    {
        [DbEnumMember("Add item to list")]
        AddItemToList = 1,
        [DbEnumMember("Set to default")]
        SetToDefault = 2,
        [DbEnumMember("Set to blank")]
        SetToBlank = 3
    }
}
