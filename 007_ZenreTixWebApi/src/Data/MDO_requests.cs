/*
 * Holds the MDO agent's bodies for fetching named lists, one item, list names and ids, and for
 * setting selections. The Selectable variants repeat the fields of their plain twins
 * (GetSelectableList matches GetList, and likewise for restriction and history), so changing one
 * twin's fields usually means changing the other. No property is checked, so unset strings are
 * null and bools false.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the MDO agent posts; each holds what the agent sets.
    public class MDO_GetListRequest
    {
        public string Name { get; set; }
        public bool ForceFlatList { get; set; }
        public string AdditionalInfo { get; set; }
        public bool OnlyHistory { get; set; }
    }
    public class MDO_GetListWithHistoryRequest
    {
        public string Name { get; set; }
        public bool ForceFlatList { get; set; }
        public string AdditionalInfo { get; set; }
        /// <summary>
        /// HistoryItems is the only field that sets the WithHistory bodies apart from GetList and
        /// GetSelectableList.
        /// </summary>
        public int[] HistoryItems { get; set; }
        public bool OnlyHistory { get; set; }
    }
    public class MDO_GetListWithRestrictionRequest
    {
        public string Name { get; set; }
        public string AdditionalInfo { get; set; }
        public string SearchValue { get; set; }
    }
    public class MDO_GetSimpleListRequest
    {
        public string Name { get; set; }
    }
    public class MDO_GetListItemRequest
    {
        /// <summary>
        /// Here the list is named ListName, not Name as in the other bodies, and it is paired with
        /// an int Id.
        /// </summary>
        public string ListName { get; set; }
        public int Id { get; set; }
    }
    public class MDO_GetListNamesRequest
    {
    }
    public class MDO_GetListIdByListNameRequest
    {
        public string Name { get; set; }
    }
    public class MDO_GetSelectableSimpleListRequest
    {
        public string Name { get; set; }
    }
    public class MDO_GetSelectableListWithRestrictionRequest
    {
        public string Name { get; set; }
        public string AdditionalInfo { get; set; }
        public string SearchValue { get; set; }
    }
    public class MDO_GetSelectableListWithHistoryRequest
    {
        public string Name { get; set; }
        public bool ForceFlatList { get; set; }
        public string AdditionalInfo { get; set; }
        public int[] HistoryItems { get; set; }
        public bool OnlyHistory { get; set; }
    }
    public class MDO_GetSelectableListRequest
    {
        public string Name { get; set; }
        public bool ForceFlatList { get; set; }
        public string AdditionalInfo { get; set; }
        public bool OnlyHistory { get; set; }
    }
    public class MDO_SetSelectedRequest
    {
        public string Name { get; set; }
        public string AdditionalInfo { get; set; }
        /// <summary>
        /// The body carries the whole selection as an array of SelectableMDOListItem entries, which
        /// is null when unset.
        /// </summary>
        public SelectableMDOListItem[] SelectableMDOList { get; set; }
    }
}
