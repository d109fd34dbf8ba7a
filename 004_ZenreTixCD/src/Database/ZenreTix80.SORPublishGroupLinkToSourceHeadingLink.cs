/*
 * Declares five dictionary tables: report templates, their sections, links from published reports
 * to user groups, and the Source list with its group and heading link tables. Each table comes
 * from one private method that starts with a CreateTable call and continues in a fluent chain. In
 * each chain, TableProperties sections set code generation and replication flags, and Legacy
 * sections give the primary key and pair names for fields or tables. The Add calls declare the
 * columns and foreign keys. Every CreateTable call passes a null dependency.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Links SORPublish to UserGroup. Unlike the other tables here, it sets replication flags
        /// but no code generation flags. It also spells out the registered, updated and
        /// updatedCount columns one by one instead of calling AddRegisteredUpdated.
        /// </summary>
        private void CreateTableSORPublishGroupLink()
        {
            // The two foreign keys to SORPublish and UserGroup set supportModified but not
            // notNull. The registered_associate_id and updated_associate_id keys are notNull and
            // sortable, so each row must name an associate for both.
            CreateTable("SORPublishGroupLink", "Link table used for filtering reports by user group", strDependency: null)
                  .TableProperties
                    .Replication(ReplicationFlags.AllDirectives)
                  .Legacy
                    .PrimaryKey("SORPublishGroupLink_id", "Primary key")
                  .Legacy
                    .SetFieldNames("id", "SORPublishGoupLinkId")
                  .Legacy
                    .SetFieldNames("id", "SORPublishGoupLinkId")
                    .AddForeignKey("SORPublishId", "Report to link to a group", "SORPublish", supportModified: true)
                    .AddForeignKey("UserGroupId", "Group that should be able to see this report", "UserGroup", supportModified: true)
                    .AddDateTime("registered", "Registered when", true, null, true, null, null, null, true)
                  .Legacy
                    .SetFieldNames("reg", "Registered")
                    .AddForeignKey("registered_associate_id", "Registered by whom", "associate", notNull: true, supportsSort: true)
                  .Legacy
                    .SetFieldNames("reg_id", "RegisteredAssociateId")
                    .AddDateTime("updated", "Last updated when", true, null, true, null, null, null, true)
                    .AddForeignKey("updated_associate_id", "Last updated by whom", "associate", notNull: true, supportsSort: true)
                  .Legacy
                    .SetFieldNames("update_id", "UpdatedAssociateId")
                    .AddUShort("updatedCount", "Number of updates made to this record", notNull: true, supportsSort: true);
            }

        /// <summary>
        /// Describes one band of a report template. The notNull SORTemplate_id key means every
        /// section row must point at a SORTemplate row.
        /// </summary>
        private void CreateTableSORSection()
        {
            // sectionType is capped at 19 characters, and its allowed values appear only in the
            // description text, so this chain does not enforce them. height is in twips, where
            // 1440 is one inch, so a value of 360 is a quarter inch. groupingField is optional and
            // holds up to 29 characters.
            CreateTable("SORSection", "ZenreTix reporter data", strDependency: null)
                .TableProperties
                .CodeGeneration(mdo: MDOFlags.None, hdb: HDBFlags.Address | HDBFlags.Client | HDBFlags.Test, udef: UdefFlags.None, sentry: SentryFlags.Activate)
                .TableProperties
                    .Replication(ReplicationFlags.AllDirectives)
                .Legacy
                    .PrimaryKey("SORSection_id", "Primary key")
                .Legacy
                    .SetFieldNames("id", "SORSectionId")
                    .AddForeignKey("SORTemplate_id", "Template ID", "SORTemplate", notNull: true, supportModified: true)
                .Legacy
                    .SetFieldNames("SORTemplate_id", "SORTemplateId")
                    .AddString("sectionType", "reportheader, reportfooter, pageheader, pagefooter, detail, groupheader(1-3), groupfooter(1-3)", 19, notNull: true)
                .Legacy
                    .AddField(DictFieldType.Integer, "height", "Section height in twips", notNull: true)
                    .AddString("groupingField", "Name of field used for grouping, ig group section", 29)
                    .AddRegisteredUpdated();
        }

        /// <summary>
        /// Holds the view choice, sort order and page setup for a report, and SORSection rows
        /// reference it.
        /// </summary>
        private void CreateTableSORTemplate()
        {
            // subject, layout, orientation and published are small integer codes whose meanings
            // are kept only in their descriptions; for example, layout 4 is cross and orientation
            // 2 is landscape. printWidth and all four margins are notNull integers in twips: a
            // leftMargin of 720 is half an inch, and a printWidth of 11520 is eight inches.
            // orderBy is optional, up to 254 characters.
            CreateTable("SORTemplate", "ZenreTix reporter data", strDependency: null)
                .TableProperties
                .CodeGeneration(mdo: MDOFlags.None, hdb: HDBFlags.Address | HDBFlags.Client | HDBFlags.Test, udef: UdefFlags.None, sentry: SentryFlags.Activate)
                .TableProperties
                .Replication(ReplicationFlags.AllDirectives)
                .Legacy
                    .PrimaryKey("SORTemplate_id", "Primary key")
                .Legacy
                    .SetFieldNames("id", "SORTemplateId")
                    .AddUShort("subject", "2=contact, 3=project, 4=sale, 5=activities, 6=selection", notNull: true, supportModified: true)
                    .AddString("viewName", "View name", 29, notNull: true)
                    .AddUShort("layout", "1=list, 2=label, 3=group, 4=cross, 5=calendar, 6=calendar week, 7=calendar month", notNull: true)
                    .AddUShort("orientation", "1=portrait, 2=landscape", notNull: true)
                    .AddString("orderBy", "list of ORDER BY fields", 254)
                .Legacy
                    .AddField(DictFieldType.Integer, "printWidth", "in TWIPS", notNull:true)
                .Legacy
                    .AddField(DictFieldType.Integer, "bottomMargin", "in TWIPS", notNull: true)
                .Legacy
                    .AddField(DictFieldType.Integer, "topMargin", "in TWIPS", notNull: true)
                .Legacy
                    .AddField(DictFieldType.Integer, "leftMargin", "in TWIPS", notNull: true)
                .Legacy
                    .AddField(DictFieldType.Integer, "rightMargin", "in TWIPS", notNull: true)
                    .AddUShort("published", "1=pubshed, 0=not published", notNull: true, supportModified: true)
                
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Source is the parent list that both link tables below reference through their source_id
        /// keys.
        /// </summary>
        private void CreateTableSource()
        {
            // Only this table uses MDOFlags.Header; the two link tables use Link with Detail.
            // After the primary key, it declares no foreign keys, only the AddMDO and
            // AddRegisteredUpdated calls.
            CreateTable("Source", "Source list table. Source for sale (list)", strDependency: null)
                .TableProperties
                .CodeGeneration(mdo: MDOFlags.Header | MDOFlags.Detail, hdb: HDBFlags.Address | HDBFlags.Person| HDBFlags.Project, udef: UdefFlags.None, sentry: SentryFlags.Activate)
                .TableProperties
                    .Replication(ReplicationFlags.AllDirectives)
                .Legacy
                    .PrimaryKey("Source_id", "Primary key")
                .Legacy
                    .SetFieldNames("id", "SourceId")
                .AddMDO()
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Joins Source rows to UserGroup rows. Both keys are notNull, so a link row needs both
        /// ends filled.
        /// </summary>
        private void CreateTableSourceGroupLink()
        {
            // SetTableNames pairs the short name SourceGL with SourceGroupLink. Each Legacy
            // SetFieldNames call pairs a column's name with a second name, such as group_id with
            // GroupId.
            CreateTable("SourceGroupLink", "User group link table for Source, for MDO item hiding", strDependency: null)
                .Legacy
                     .SetTableNames("SourceGL", "SourceGroupLink")
                .TableProperties
                 .CodeGeneration(mdo: MDOFlags.Link | MDOFlags.Detail, hdb: HDBFlags.Address | HDBFlags.Person | HDBFlags.Project, udef: UdefFlags.None, sentry: SentryFlags.Activate)
                .TableProperties
                    .Replication(ReplicationFlags.AllDirectives)
                .Legacy
                    .PrimaryKey("sourcegrouplink_id", "Primary key").Legacy.SetFieldNames("id", "SourcegrouplinkId")
                .Legacy
                    .SetFieldNames("id", "SourcegrouplinkId")
                    .AddForeignKey("source_id", "Link to Source list table", "Source", notNull: true, supportModified: true)
                .Legacy
                    .SetFieldNames("source_id", "SourceId")
                    .AddForeignKey("group_id", "Link to Group table", "UserGroup", notNull: true, supportModified: true)
                .Legacy
                    .SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Follows SourceGroupLink column for column, with the same code generation and replication
        /// flags. The difference is that heading_id points at Heading where group_id points at
        /// UserGroup, and the short table name is SourceHL.
        /// </summary>
        private void CreateTableSourceHeadingLink()
        {
            // Both keys are notNull, so each row ties exactly one Source row to one Heading row.
            CreateTable("SourceHeadingLink", "Heading link table for Source, for MDO headers", strDependency: null)
                .Legacy
                     .SetTableNames("SourceHL", "SourceHeadingLink")
                .TableProperties
                 .CodeGeneration(mdo: MDOFlags.Link | MDOFlags.Detail, hdb: HDBFlags.Address | HDBFlags.Person | HDBFlags.Project, udef: UdefFlags.None, sentry: SentryFlags.Activate)
                .TableProperties
                    .Replication(ReplicationFlags.AllDirectives)
                .Legacy
                    .PrimaryKey("sourceheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "SourceheadinglinkId")
                .Legacy
                    .SetFieldNames("id", "SourceheadinglinkId")
                    .AddForeignKey("source_id", "Link to Source list table", "Source", notNull: true, supportModified: true)
                .Legacy
                    .SetFieldNames("source_id", "SourceId")
                    .AddForeignKey("heading_id", "Link to Heading table", "Heading", notNull: true, supportModified: true)
                .Legacy
                    .SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }
    }
}
