/*
 * Builds five table definitions for this dictionary step, one fluent builder chain per method. The
 * tables are a table of list items, the table of list definitions those items point to, two link
 * tables that join list items to user groups and to headings, and a table of spare string columns
 * for user-defined person data. Each chain starts at CreateTable, sets code-generation and
 * replication flags, declares the legacy primary key and its name mapping, and then appends
 * columns in the order written. Foreign keys name their target tables by string, so UDList refers
 * to UDListDefinition, and both link tables refer to UDList.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Each row is one item of a list, tied to its list by the mandatory UDListDefinition_id
        /// key. The audit columns are spelled out one by one here, while the other list tables use
        /// AddRegisteredUpdated. The registered and updated columns carry history: true, and
        /// updatedCount is a mandatory ushort for counting edits. Most columns are followed by
        /// their own Legacy.SetFieldNames call, which pairs a short legacy name such as reg with a
        /// PascalCase name such as Registered.
        /// </summary>
        private void CreateTableUDList()
        {
            // The MDO flags here combine AbsolutePath, Class and History, while the definition and
            // link tables use Folder-based MDO flags. The HDB and replication flags are the same
            // as those three tables.
            CreateTable(
                tableName: "UDList",
                comments: "List table for user-defined lists, contains all user-defined lists. Note - MDO mode for userdefinede lists are either turned on or off, you may not have it on for one userdefined list and off for the others."
            )
            .TableProperties.CodeGeneration(
                mdo: MDOFlags.AbsolutePath | MDOFlags.Class | MDOFlags.History,
                hdb: HDBFlags.Folder | HDBFlags.Class | HDBFlags.DATS
            )
            .TableProperties.Replication(
                replicationflags: ReplicationFlags.Class | ReplicationFlags.Contact | ReplicationFlags.Person
            )
            .Legacy.PrimaryKey("UDList_id", "Primary key")
            .Legacy.SetFieldNames("id", "UDListId")

            .AddString(
                name: "name",
                comments: "The list item",
                size: 239,
                mandatory: true,
                hdb: true
            )
            .AddUShort(
                name: "rank",
                comments: "Rank order "
            )
            .AddString(
                name: "tooltip",
                comments: "Tooltip or other description",
                size: 254
            )
            .AddUShort(
                name: "deleted",
                comments: "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists"
            )
            .AddForeignKey(
                name: "UDListDefinition_id",
                comments: "List to use for populating dropdown or listbox",
                reference: "UDListDefinition",
                mandatory: true
            )
                .Legacy.SetFieldNames("UDListDefinition_id", "UDListDefinitionId")
            .AddDateTime(
                name: "registered",
                comments: "Registered when",
                mandatory: true,
                history: true
            )
                .Legacy.SetFieldNames("reg", "Registered")
            .AddForeignKey(
                name: "registered_associate_id",
                comments: "Registered by whom",
                reference: "associate",
                mandatory: true
            )
                .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
            .AddDateTime(
                name: "updated",
                comments: "Last updated when",
                mandatory: true,
                defaultvalue: null,
                history: true
            )

            .AddForeignKey(
                name: "updated_associate_id",
                comments: "Last updated by whom",
                reference: "associate",
                mandatory: true
            )
                .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
            .AddUShort(
                name: "updatedCount",
                comments: "Number of updates made to this record",
                mandatory: true
            );
        }

        /// <summary>
        /// Holds the header row for each list, and UDList items refer to it through
        /// UDListDefinition_id. AddMDO and AddRegisteredUpdated add standard groups of columns
        /// through the builder instead of listing each column. The mandatory listTableId stores a
        /// table number. requiredLicense is a free string of up to 254 characters and is not marked
        /// mandatory, so it may be left empty.
        /// </summary>
        private void CreateTableUDListDefinition()
        {
            // Legacy.SetTableNames pairs the short legacy name UDListDef with the full name. The
            // two link tables follow the same pattern with UDListGL and UDListHL.
            CreateTable(
                tableName: "UDListDefinition",
                comments: "List table that contains the list of user-defined lists, as well as system-defined lists. The list items are stored in the UDList table. "
            )
            .Legacy.SetTableNames("UDListDef", "UDListDefinition")
            .TableProperties.CodeGeneration(
                mdo: MDOFlags.Folder,
                hdb: HDBFlags.Folder | HDBFlags.Class | HDBFlags.DATS
            )
            .TableProperties.Replication(
                replicationflags: ReplicationFlags.Class | ReplicationFlags.Contact | ReplicationFlags.Person
            )
            .Legacy.PrimaryKey("UDListDefinition_id", "Primary key")
            .Legacy.SetFieldNames("id", "UDListDefinitionId")
            .AddMDO()

            .AddTableNumber(
                name: "listTableId",
                comments: "The table ID of the list table that this record contains the name of",
                mandatory: true
            )

            .AddRegisteredUpdated()
            .AddString(
                name: "requiredLicense",
                comments: "Licenses the user/installation must have if this reference is to be shown. Comma-separated list of owner.module pairs",
                size: 254
            );
        }

        /// <summary>
        /// Each row joins one UDList item to one UserGroup. Both keys are mandatory and carry hdb:
        /// true, so a row always names both ends. The audit columns come from AddRegisteredUpdated,
        /// as in UDListDefinition.
        /// </summary>
        private void CreateTableUDListGroupLink()
        {
            // MDO is set to Folder plus History here, adding history to the Folder flag used by
            // UDListDefinition. The HDB and replication flags are the same as those of the other
            // list tables.
            CreateTable(
                tableName: "UDListGroupLink",
                comments: "User group link table for UDList, for MDO item hiding. Note - MDO mode for userdefinede lists are either turned on or off, you may not have it on for one userdefined list and off for the others."
            )
            .Legacy.SetTableNames("UDListGL", "UDListGroupLink")
            .TableProperties.CodeGeneration(
                mdo: MDOFlags.Folder | MDOFlags.History,
                hdb: HDBFlags.Folder | HDBFlags.Class | HDBFlags.DATS
            )
            .TableProperties.Replication(
                replicationflags: ReplicationFlags.Class | ReplicationFlags.Contact | ReplicationFlags.Person
            )
            .Legacy.PrimaryKey("udlistgrouplink_id", "Primary key")
            .Legacy.SetFieldNames("id", "UdlistgrouplinkId")
            .Legacy.SetFieldNames("id", "UdlistgrouplinkId")

            .AddForeignKey(
                name: "udlist_id",
                comments: "Link to UDList list table",
                reference: "UDList",
                mandatory: true,
                hdb: true
            )
                .Legacy.SetFieldNames("udlist_id", "UDListId")
            .AddForeignKey(
                name: "group_id",
                comments: "Link to Group table",
                reference: "UserGroup",
                mandatory: true,
                hdb: true
            )
                .Legacy.SetFieldNames("group_id", "GroupId")
            .AddRegisteredUpdated();
        }

        /// <summary>
        /// Has the same shape as the group link table, with Heading in place of UserGroup. Each row
        /// joins one UDList item to one heading through two mandatory keys that carry hdb: true.
        /// </summary>
        private void CreateTableUDListHeadingLink()
        {
            // The flags, the legacy table-name pairing and the AddRegisteredUpdated tail repeat
            // the group link table. A change to one of these two chains usually needs the same
            // change in the other to keep them alike.
            CreateTable(
                tableName: "UDListHeadingLink",
                comments: "Heading link table for UDList, for MDO headers. Note - MDO mode for userdefinede lists are either turned on or off, you may not have it on for one userdefined list and off for the others."
            )
            .Legacy.SetTableNames("UDListHL", "UDListHeadingLink")
            .TableProperties.CodeGeneration(
                mdo: MDOFlags.Folder | MDOFlags.History,
                hdb: HDBFlags.Folder | HDBFlags.Class | HDBFlags.DATS
            )
            .TableProperties.Replication(
                replicationflags: ReplicationFlags.Class | ReplicationFlags.Contact | ReplicationFlags.Person
            )
            .Legacy.PrimaryKey("udlistheadinglink_id", "Primary key")
            .Legacy.SetFieldNames("id", "UdlistheadinglinkId")
            .Legacy.SetFieldNames("id", "UdlistheadinglinkId")

            .AddForeignKey(
                name: "udlist_id",
                comments: "Link to UDList list table",
                reference: "UDList",
                mandatory: true,
                hdb: true
            )
                .Legacy.SetFieldNames("udlist_id", "UDListId")
            .AddForeignKey(
                name: "heading_id",
                comments: "Link to Heading table",
                reference: "Heading",
                mandatory: true,
                hdb: true
            )
                .Legacy.SetFieldNames("heading_id", "HeadingId")
            .AddRegisteredUpdated();
        }

        /// <summary>
        /// Adds nine spare string columns, string41 through string49, each 199 characters long. The
        /// code-generation settings turn MDO off, limit HDB to DATS, and mark user-defined and
        /// sentry handling as Required. Replication uses the UserDefined flag in the place where
        /// the list tables use Person.
        /// </summary>
        private void CreateTableUDPersonLarge()
        {
            // Each AddString is followed directly by SetSearch, so the search flag applies to the
            // column just added. A new column needs its own SetSearch call to match the others.
            // Only string41 to string44 pass hdb: true, while all nine columns receive
            // SearchFlags.Indexed.
            CreateTable(
                tableName: "udpersonLarge",
                comments: "User-defined fields"
            )
            .Legacy.SetTableNames("UdpersLarge", "UDPersonLarge")
            .TableProperties.CodeGeneration(
                mdo: MDOFlags.None,
                hdb: HDBFlags.DATS,
                userdefined: UdefFlags.Required,
                sentry: SentryFlags.Required
            )
            .TableProperties.Replication(
                replicationflags: ReplicationFlags.Class | ReplicationFlags.Contact | ReplicationFlags.UserDefined
            )
            .Legacy.PrimaryKey("udpersonLarge_id", "Primary key")
            .Legacy.SetFieldNames("id", "UdpersonLargeId")
            .AddString(
                name: "string41",
                comments: "string value 41, indexed",
                size: 199,
                hdb: true
            ).SetSearch(SearchFlags.Indexed)
            .AddString(
                name: "string42",
                comments: "string value 42,  indexed",
                size: 199,
                hdb: true
            ).SetSearch(SearchFlags.Indexed)
            .AddString(
                name: "string43",
                comments: "string value 43, indexed",
                size: 199,
                hdb: true
            ).SetSearch(SearchFlags.Indexed)
            .AddString(
                name: "string44",
                comments: "string value 44, indexed",
                size: 199,
                hdb: true
            ).SetSearch(SearchFlags.Indexed)
            .AddString(
                name: "string45",
                comments: "string value 45, not indexed",
                size: 199
            ).SetSearch(SearchFlags.Indexed)
            .AddString(
                name: "string46",
                comments: "string value 46, not indexed",
                size: 199
            ).SetSearch(SearchFlags.Indexed)
            .AddString(
                name: "string47",
                comments: "string value 47, not indexed",
                size: 199
            ).SetSearch(SearchFlags.Indexed)
            .AddString(
                name: "string48",
                comments: "string value 48, not indexed",
                size: 199
            ).SetSearch(SearchFlags.Indexed)
            .AddString(
                name: "string49",
                comments: "string value 49, not indexed",
                size: 199
            ).SetSearch(SearchFlags.Indexed);
        }
    }
}
