/*
 * Holds constants for "tree_explorer_entry". It has "id" and parent_id, columns such as name,
 * icon, href, tooltip and target, ordering columns sort_order and expand_order, and a second pair,
 * internal_id and internal_parent, alongside id and parent_id.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TreeExplorerEntry {
        public const string _Table = "tree_explorer_entry";

        public const string TreeExplorerEntryId = "id";
        public const string ParentId = "parent_id";
        public const string Name = "name";
        public const string Icon = "icon";
        public const string Onclick = "onclick";
        public const string Href = "href";
        public const string Tooltip = "tooltip";
        public const string Target = "target";
        public const string SortOrder = "sort_order";
        public const string Leaf = "leaf";
        /// <summary>
        /// session_key is also a column text in T_TreeExplorerLink.
        /// </summary>
        public const string SessionKey = "session_key";
        public const string ExpandOrder = "expand_order";
        public const string TreeKey = "tree_key";
        public const string InternalId = "internal_id";
        public const string InternalParent = "internal_parent";
    }
}
