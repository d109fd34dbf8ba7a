/*
 * Declares three database tables through a fluent schema builder inside a partial DictionaryStep
 * class: a tray-app presence table and two tree-explorer tables. Each private method calls
 * CreateTable once and chains column definitions onto its result. The Legacy calls pair each
 * schema name with a second, PascalCase name. The two tree tables are linked: tree_explorer_entry
 * points to itself through parent_id, and tree_explorer_link points to tree_explorer_entry through
 * entry_id.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Each TrayApp row ties a detection to an associate through a required, indexed foreign
        /// key, so lookups by associate use the index.
        /// </summary>
        private void CreateTableTrayApp()
        {
            // pageGenerated is required but presenceDetected carries no isNotNull flag, so a row
            // can exist before presence is first detected. The guid column is read-only and capped
            // at 253 characters, and AddRegisteredUpdated closes the chain.
            CreateTable("TrayApp", "Tray application presence. ZenreTix CRM web extensions.")
                .Legacy.PrimaryKey("TrayApp_id", "Primary key")
                    .Legacy.SetFieldNames("id", "TrayAppId")
                    .AddForeignKey("associateId", "Associate id that the tray app is being detected for", "associate", isNotNull: true, isIndexed: true)
                    .AddDateTime("pageGenerated", "When was the web page generated that contained the trayapp link", isNotNull: true)
                    .AddDateTime("presenceDetected", "When was the presence last detected")
                    .AddString("guid", "TrayApp unique GUID included in presence detection link", 253, isNotNull: true, readOnly: true)
                    .AddId("lcid", "Language ID passed to tray app")
                    .AddRegisteredUpdated();
        }
        /// <summary>
        /// Entries form a tree through parent_id, a self-referencing foreign key that defaults to
        /// -1 when no parent is given.
        /// </summary>
        private void CreateTableTreeExplorerEntry()
        {
            // session_key, tree_key and expand_order are indexed. Per the column text, an entry
            // with expand_order 3 is shown expanded and sorts after one with expand_order 1, while
            // 0 means not expanded.
            CreateTable("tree_explorer_entry", "This table stores the entries in a tree-explorer")
                .Legacy.SetTableNames("tree_explorer_entry", "TreeExplorerEntry")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                    .Legacy.SetFieldNames("id", "TreeExplorerEntryId")
                    .Legacy.SetFieldNames("id", "TreeExplorerEntryId")
                    .AddForeignKey("parent_id", "The parent id of the entry", "tree_explorer_entry", isNotNull: true, defaultValue: -1, isIndexed: true).Legacy.SetFieldNames("parent_id", "ParentId")
                    .AddString("name", "The name of the entry", 255, isNotNull: true, defaultValue: "")
                    .AddString("icon", "The icon of the entry", 255)
                    .AddString("onclick", "The onclick action of the entry", 255)
                    .AddString("href", "The href of the entry", 255)
                    .AddString("tooltip", "The tooltip of the entry", int.MaxValue)
                    .AddString("target", "The target of the href of the entry", 255)
                    .AddInt("sort_order", "The order of the entry").Legacy.SetFieldNames("sort_order", "SortOrder")
                    .AddBool("leaf", "True if the entry is a leaf node")
                    .AddString("session_key", "The session this entry belongs to", 255, isIndexed: true, defaultValue: "").Legacy.SetFieldNames("session_key", "SessionKey")
                    .AddInt("expand_order", "If &gt; 0 then expanded and insertorder for the tree", isIndexed: true).Legacy.SetFieldNames("expand_order", "ExpandOrder")
                    .AddString("tree_key", "The key used for reloading", 255, isIndexed: true, defaultValue: "").Legacy.SetFieldNames("tree_key", "TreeKey")
                    .AddString("internal_id", "The internal id for the tree", 255, defaultValue: "").Legacy.SetFieldNames("internal_id", "InternalId")
                    .AddString("internal_parent", "The internal parent id for the tree", 255, defaultValue: "").Legacy.SetFieldNames("internal_parent", "InternalParent");
        }
        /// <summary>
        /// Link rows hang off a tree entry through entry_id, which also defaults to -1 and is
        /// indexed, together with session_key.
        /// </summary>
        private void CreateTableTreeExplorerLink()
        {
            // tooltip is sized with int.MaxValue, so it is effectively unbounded, while the other
            // text columns stop at 255 characters.
            CreateTable("tree_explorer_link", "This table stores the link of entries in a tree-explorer")
                .Legacy.SetTableNames("tree_explorer_link", "TreeExplorerLink")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                    .Legacy.SetFieldNames("id", "TreeExplorerLinkId")
                    .Legacy.SetFieldNames("id", "TreeExplorerLinkId")
                    .AddForeignKey("entry_id", "The id of the entry", "tree_explorer_entry", isNotNull: true, defaultValue: -1, isIndexed: true).Legacy.SetFieldNames("entry_id", "EntryId")
                    .AddString("icon", "The icon of the entry", 255)
                    .AddString("href", "The href of the entry", 255)
                    .AddString("target", "The target of the href of the entry", 255)
                    .AddString("tooltip", "The tooltip of the entry", int.MaxValue)
                    .AddString("session_key", "The session this link belong to", 255, isIndexed: true, defaultValue: "").Legacy.SetFieldNames("session_key", "SessionKey");
        }
    }
}
