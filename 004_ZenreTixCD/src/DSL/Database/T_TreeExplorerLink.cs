/*
 * Names "tree_explorer_link" and its columns: entry_id plus icon, href, target, tooltip and
 * session_key, several of which repeat T_TreeExplorerEntry column texts.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TreeExplorerLink {
        public const string _Table = "tree_explorer_link";

        public const string TreeExplorerLinkId = "id";
        public const string EntryId = "entry_id";
        public const string Icon = "icon";
        public const string Href = "href";
        public const string Target = "target";
        public const string Tooltip = "tooltip";
        public const string SessionKey = "session_key";
    }
}
