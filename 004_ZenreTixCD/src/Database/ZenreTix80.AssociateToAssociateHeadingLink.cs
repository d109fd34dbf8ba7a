/*
 * Defines the schema of three related tables through chained builder calls: the associate table
 * and two link tables that join associates to user groups and to headings. Each method starts with
 * CreateTable, sets legacy names and table properties, and then adds fields in order, with
 * modifier calls chained right after the field they follow. Both link tables point back to the
 * associate table by foreign key, so they depend on its definition. Both link methods share one
 * structure, and a change to one should usually be mirrored in the other.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        /// <summary>
        /// Builds the associate table in one fluent chain ending in a semicolon, so field order in
        /// the chain is the order the fields are added to the definition.
        /// </summary>
        private void CreateTableAssociate()
        {
            // Codegen enables SentryFlags.Enabled here but not in the link tables, and replication
            // adds ReadRestrictedByGroup, which neither link table sets. The fields
            // registered_associate_id and updated_associate_id reference this same table, so
            // associates record which associate created or last changed them. Hashing is set with
            // HashFlags.Name on person_id and on type, and with HashFlags.Encrypted on
            // encryptedCheck. On person_id the SetHash call comes before its Legacy.SetFieldNames
            // call, so these modifiers are not tied to one fixed order. The ejuserId key uses 0
            // for associates with no matching ej user record, as its description states.
            CreateTable("associate", "Employees, resources and other users - except for External persons")
                .Legacy.SetTableNames("Assoc", "Associate")
                .TableProperties.CodeGeneration(MDOFlags.MundolExportDynamicCategory | MDOFlags.TableGuiDbDefinition, HDBFlags.TableGuiDbDefinition | HDBFlags.FieldGuiDbDefinition, UdefFlags.None, SentryFlags.Enabled)
                .TableProperties.Replication(ReplicationFlags.StoreRestrictedByGroup | ReplicationFlags.ReadPublic | ReplicationFlags.WriteRestrictedByGroup | ReplicationFlags.ReadRestrictedByGroup)
                .TableProperties.CSDisplay("lang_tables_associate")
                .AddString(
                    "name",
                    "Initials, also login name, possibly database user name",
                    239,
                    true, null, null, null, null, true)
                .AddUShort("rank",
                    "Rank order ")
                    .Legacy.CSLang(true)
                .AddString(
                    "tooltip",
                    "Tooltip or other description",
                    size: 254)
                    .Legacy.CSLang(true)
                .AddUShort("deleted",
                    "1 = the user is retired and should have no rights, not appear in lists, etc.")
                    .Legacy.CSLang(true).Legacy.SetFieldNames("retired", "Deleted")
                .AddForeignKey(
                    "group_idx",
                    "Primary group membership, see UserGroupLink for secondary memberships",
                    "UserGroup",
                    true)
                    .Legacy.CSLang(true).Legacy.SetFieldNames("grp_idx", "GroupIdx")
                .AddDateTime(
                    "lastlogin",
                    "Last login date",
                    true)
                    .Legacy.CSLang(true).Legacy.SetFieldNames("login", "Lastlogin")
                .AddDateTime(
                    "lastlogout",
                    "Last logout date",
                    true)
                    .Legacy.CSLang(true).Legacy.SetFieldNames("logout", "Lastlogout")
                .AddForeignKey(
                    "person_id",
                    "Owning person record",
                    "person",
                    true, null, null, true, true)
                .SetHash(HashFlags.Name)
                    .Legacy.SetFieldNames("pers_id", "PersonId")
                .AddDateTime(
                    "checklistlimit",
                    "Diary checklist scan limit",
                    true)
                    .Legacy.CSLang(true).Legacy.SetFieldNames("checklim", "Checklistlimit")
                .AddEnum<AssociateType>(
                    "type",
                    "Associate type",
                    null, null, null, true, true)
                    .SetHash(HashFlags.Name)
                    .Legacy.CSLang(true)
                .AddString(
                    "userFlags",
                    "user-specific GUI flags",
                    size: 127)
                    .Legacy.CSLang(true)
                .AddDateTime(
                    "registered",
                    "Registered when",
                    true, null, null, null, null, null, true)
                    .Legacy.CSLang(true).Legacy.SetFieldNames("reg", "Registered")
                .AddForeignKey(
                    "registered_associate_id",
                    "Registered by whom",
                    "associate",
                    true)
                    .Legacy.CSLang(true).Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime(
                    "updated",
                    "Last updated when",
                    true, null, null, null, null, null, true)
                    .Legacy.CSLang(true)
                .AddForeignKey(
                    "updated_associate_id",
                    "Last updated by whom",
                    "associate",
                    true)
                    .Legacy.CSLang(true).Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort(
                    "updatedCount",
                    "Number of updates",
                    true)
                    .Legacy.CSLang(true)
                .AddBool(
                    "isLocation",
                    "For resources only: 1 if this resource represents a location")
                    .Legacy.CSLang(true)
                .AddForeignKey(
                    "tzLocationId",
                    "Default timezone location for this associate",
                    referencedTable: "TZLocation")
                    .Legacy.CSLang(true)
                .AddString(
                    "locationAddress",
                    "Address of location, if this is a resource that is a location",
                    size: 239)
                    .Legacy.CSLang(true)
                .AddForeignKey(
                    "ejuserId",
                    "ID of the ej user record corresponding to this associate; 0 for associates that are not ej users",
                    "ejuser",
                    null, null, false)
                    .Legacy.SetFieldNames("ejuserId", "EjUserId")
                .AddString(
                    "encryptedCheck",
                    "Encrypted hash checksum",
                    254,
                    true, null, false)
                    .SetHash(HashFlags.Encrypted)
                    .Legacy.CSLang(true);
        }

        /// <summary>
        /// Defines the group link table, whose rows pair one associate with one UserGroup beyond
        /// the primary group_idx held on the associate row. Both keys pass the same positional
        /// arguments as in the heading link table.
        /// </summary>
        private void CreateTableAssociateGroupLink()
        {
            // Unlike the associate table, codegen here sets CreateHistoryField and HandleAutoId,
            // and the primary key is declared through Legacy.PrimaryKey before any field is added.
            // Replication keeps the store, public read and group-restricted write flags but omits
            // ReadRestrictedByGroup. AddRegisteredUpdated closes the chain, and the registered and
            // updated columns that the associate table spells out field by field are not listed
            // here.
            CreateTable("AssociateGroupLink", "User group link table for Associate, for MDO item hiding")
                .Legacy.SetTableNames("AssociateGL", "AssociateGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.FieldGuiDbDefinition, HDBFlags.CreateHistoryField | HDBFlags.HandleAutoId | HDBFlags.TableGuiDbDefinition, UdefFlags.None)
                .TableProperties.Replication(ReplicationFlags.StoreRestrictedByGroup | ReplicationFlags.ReadPublic | ReplicationFlags.WriteRestrictedByGroup)
                .Legacy.PrimaryKey("associategrouplink_id","Primary key")
                .Legacy.SetFieldNames("id", "AssociategrouplinkId")
                .Legacy.SetFieldNames("id", "AssociategrouplinkId")
                .AddForeignKey(
                    "associate_id",
                    "Link to Associate list table",
                    "associate",
                    true, null, null, null, true)
                    .Legacy.SetFieldNames("associate_id", "AssociateId")
                .AddForeignKey(
                    "group_id",
                    "Link to Group table",
                    "UserGroup",
                    true, null, null, null, true)
                    .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Defines the heading link table, built with the same calls as the group link table except
        /// for its names and its second foreign key, which targets Heading instead of UserGroup.
        /// </summary>
        private void CreateTableAssociateHeadingLink()
        {
            // The codegen flags, the replication flags and the primary key setup match
            // AssociateGroupLink exactly, so a change to either table's properties or key layout
            // should usually be made in both. The associate_id key references the table built by
            // CreateTableAssociate, and both foreign keys use the same positional arguments as
            // their group link counterparts. AddRegisteredUpdated ends the chain, as it does for
            // the group link table.
            CreateTable("AssociateHeadingLink", "Heading link table for associate for display only. Supportive table, used for grouping and filtering on lists. ")
                .Legacy.SetTableNames("AssociateHL", "AssociateHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.FieldGuiDbDefinition, HDBFlags.CreateHistoryField | HDBFlags.HandleAutoId | HDBFlags.TableGuiDbDefinition, UdefFlags.None)
                .TableProperties.Replication(ReplicationFlags.StoreRestrictedByGroup | ReplicationFlags.ReadPublic | ReplicationFlags.WriteRestrictedByGroup)
                .Legacy.PrimaryKey("associateheadinglink_id","Primary key")
                .Legacy.SetFieldNames("id", "AssociateheadinglinkId")
                .Legacy.SetFieldNames("id", "AssociateheadinglinkId")
                .AddForeignKey(
                    "associate_id",
                    "Link to Associate list table",
                    "associate",
                    true, null, null, null, true)
                    .Legacy.SetFieldNames("associate_id", "AssociateId")
                .AddForeignKey(
                    "heading_id",
                    "Link to Heading table",
                    "Heading",
                    true, null, null, null, true)
                    .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }
    }
}
