/*
 * Defines four dictionary tables by chaining calls on the builder that CreateTable returns, so
 * each method describes one table's options, legacy names, columns and indexes in a single
 * expression. The .TableProperties and .Legacy steps switch to table-wide options or to legacy
 * table and field names, and the chain then goes on adding columns. The methods keep no state of
 * their own and none calls another; every table is declared through the inherited CreateTable.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// The main dictionary definition step.
    /// </summary>
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Declares a link table joining Role and FunctionRight rows, so one role can hold many
        /// functional rights and one right can belong to many roles.
        /// </summary>
        void CreateTableFunctionRightRoleLink()
        {
            // Both foreign keys are marked key: true and hashed as NonEmpty, while encryptedCheck
            // is hashed as Compared. The closing AddIndex over roleId then functionRightId is a
            // plain index, not AddUniqueIndex, so this chain does not itself stop the same role
            // and right pair being stored twice. The audit columns come from AddRegisteredUpdated
            // instead of being listed one by one as in Heading.
            CreateTable("FunctionRightRoleLink", "Functional right definition")
                .TableProperties
                .CodeGeneration(MDOFlags.None, HDBFlags.ClientProxyOnly, UdefFlags.None, SentryFlags.None)
                .TableProperties
                .Replication(ReplicationFlags.Default | ReplicationFlags.CsOnly | ReplicationFlags.SqlOnly)
                .Legacy
                .PrimaryKey("FunctionRightRoleLink_id", "Primary key")
                .Legacy
                .SetFieldNames("id", "FunctionRightRoleLinkId")
                .AddForeignKey("roleId", "Role id", "Role", true, key: true)
                .SetHash(HashFlags.NonEmpty)
                .AddForeignKey("functionRightId", "Functional right id", "FunctionRight", true, key: true)
                .SetHash(HashFlags.NonEmpty)
                .AddString("encryptedCheck", "Encrypted data, to detect unwanted changes", 254, true)
                .SetHash(HashFlags.Compared)
                .AddRegisteredUpdated()
                .AddIndex("roleId", "functionRightId");
        }

        /// <summary>
        /// Declares headings that group list entries, scoped to one list by listTableId and
        /// optionally narrowed further by extraId.
        /// </summary>
        void CreateTableHeading()
        {
            // The unique index pairs name with listTableId, so the same visible name may appear
            // under different lists but only once within one list: "Open" for list 5 and for list
            // 7 is allowed, while a second "Open" for list 5 is rejected. The registration and
            // update columns are added one at a time here so that each can carry its own legacy
            // field name.
            CreateTable("Heading", "Heading items for all MDO lists, lists that are grouped and filtered.")
                .TableProperties
                .CodeGeneration( MDOFlags.None, HDBFlags.HDBDevOnly | HDBFlags.ClientProxyOnly | HDBFlags.OutlookCacheVisible, UdefFlags.None, SentryFlags.None)
                .TableProperties
                .Replication(ReplicationFlags.Default | ReplicationFlags.CsOnly | ReplicationFlags.SqlOnly)
                .AddString("name", "The visible heading", 239, true, null, null, null, true)
                .AddUShort("rank", "Rank order ")
                .AddString("tooltip", "Tooltip or other description", 254)
                .AddUShort("deleted", @"0 -> record is active 1 -> record is deleted and should not be shown in lists")
                .AddTableNumber("listTableId", "Which List is this heading connected to? (table ID)", true, key: true)
                .AddId("extraId", "Extra ID for refining the list id")
                .AddDateTime("registered", "Registered when", true, null, null, null, null, null, true)
                  .Legacy
                  .SetFieldNames("reg", "Registered")
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate", true)
                  .Legacy
                  .SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime("updated", "Last updated when", true, null, null, null, null, null, true)
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate", true)
                  .Legacy
                  .SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort("updatedCount", "Number of updates made to this record", true)
                .AddUniqueIndex("name", "listTableId");
        }

        /// <summary>
        /// Declares help pages stored as a tree, since parent_id refers back to the help table
        /// itself.
        /// </summary>
        void CreateTableHelp()
        {
            // module_id, application_area_id and screen_id each pass -1 as their fourth argument,
            // the same value the parent_id description gives for a top-level page. body is sized
            // int.MaxValue to hold a whole HTML page, while name is capped at 64 characters and
            // title at 255.
            CreateTable("help", "This table contains the help pages.")
                .Legacy
                .SetTableNames("help", "Help")
                .TableProperties
                .CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy
                .SetFieldNames("id", "HelpId")
                .AddString("name", "The name for this help page.", 64)
                .AddString("title", "The title for this help page.", 255)
                .AddForeignKey("parent_id", "The id of the parent help page. NULL or -1 if this is a toplevel helppage.", "help", key: true)
                  .Legacy
                  .SetFieldNames("parent_id", "ParentId")
                .AddString("language", "A string indicating the language for this helppage (&apos;no&apos; or &apos;en&apos;).", 5)
                .AddInt("sort_order", "The sort-order for this helppage when listed among its siblings.")
                  .Legacy
                  .SetFieldNames("sort_order", "SortOrder")
                .AddInt("module_id", "The id of the module, if this page is the description for a module..", true, -1, key: true)
                  .Legacy
                  .SetFieldNames("module_id", "ModuleId")
                .AddInt("application_area_id", "The id of the application_area, if this page is the description for a application_area..", true, -1, key: true)
                  .Legacy
                  .SetFieldNames("application_area_id", "ApplicationAreaId")
                .AddInt("screen_id", "The id of the screen, if this page is the description for a screen..", true, -1, key: true)
                  .Legacy
                  .SetFieldNames("screen_id", "ScreenId")
                .AddString("body", "The actual body for the helppage. HTML format.", int.MaxValue);
        }

        /// <summary>
        /// Declares the folders that group extra tables, nested through parent_id, which refers
        /// back to hierarchy, and kept apart by domain.
        /// </summary>
        void CreateTableHierarchy()
        {
            // CSDisplay uses fullname, the path made of folder names such as Foo/bar/test, which
            // is why that column is sized int.MaxValue while a single folder name is capped at
            // 128. The audit columns here pass null as their third argument where Heading passes
            // true.
            CreateTable("hierarchy", "This table contains folders used to group the extra tables in the system.")
                .Legacy
                .SetTableNames("hierarchy", "Hierarchy")
                .TableProperties
                .CSDisplay("", "fullname", "fullname")
                .TableProperties
                .CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy
                .SetFieldNames("id", "HierarchyId")
                .AddInt("domain", "Domain seperating the different hierarchy", true, -1, key: true)
                .AddForeignKey("parent_id", "Parent table", "hierarchy", true, -1, key: true)
                  .Legacy
                  .SetFieldNames("parent_id", "ParentId")
                .AddString("name", "Name of this hierarchy folder.", 128, true, "", null, null, true)
                .AddString("fullname", "The full name of this category, i.e. Foo/bar/test.", int.MaxValue)
                .AddDateTime("registered", "Registered when", null, null, null, null, null, null, true)
                  .Legacy
                  .SetFieldNames("reg", "Registered")
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate")
                  .Legacy
                  .SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime("updated", "Last updated when", null, null, null, null, null, null, true)
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate")
                  .Legacy
                  .SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort("updatedCount", "Number of updates made to this record");

        }
    }
}
