/*
 * Declares two database tables, projects and their members, through the fluent table-definition
 * builder of a dictionary step. Each method starts a table with CreateTable, sets its legacy table
 * names and table-level properties, then appends fields one call after another. The member table's
 * project_id key names "project" as its target, which links the two definitions by table name.
 * Neither method returns anything, so the whole table definition lives in the chained calls.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database;

public partial class ZenreTix80 : DictionaryStep 
{
    /// <summary>
    /// Defines the project table. The table is marked Ownable for sentry, and its fields name
    /// "associate" as the target three times: the manager or owner, who registered the project, and
    /// who last updated it.
    /// </summary>
    private void CreateTableProject()
    {
        // Each table-level setting (code generation, replication, display) is reached by going
        // back through TableProperties first, and the field calls then continue on the same chain.
        // Many fields follow with Legacy.SetFieldNames, which gives the field its two older names,
        // such as "pnum" and "ProjectNumber" for project_number. CSDisplay uses "name" as both the
        // key field and the name field, and passes an empty associate view. Name and project
        // number get search flags, and both user-defined table keys are searchable by keyword.
        CreateTable("project", "Projects")
            .Legacy.SetTableNames("Proj", "Project")
            .TableProperties
            .CodeGeneration(hdb: HDBFlags.HasDatekey, sentry: SentryFlags.Ownable)
            .TableProperties
            .Replication(ReplicationFlags.Send | ReplicationFlags.Filter | ReplicationFlags.Recieve | ReplicationFlags.Detail)
            .TableProperties
            .CSDisplay(associateView: "", keyField: "name", nameField: "name")

            .AddString("name", "Project name", 219, null, null, null, null, true).SetSearch(SearchFlags.FieldBased | SearchFlags.PatternBased)
            .AddString("project_number", "Automatically generated number", 49, null, null, null, null, true).SetSearch(SearchFlags.FieldBased).Legacy.SetFieldNames("pnum","ProjectNumber")
            .AddForeignKey("type_idx", "Link to ProjType list", "ProjType", true).Legacy.SetFieldNames("type_idx","TypeIdx")
            .AddForeignKey("status_idx", "Link to ProjStatus list", "ProjStatus").Legacy.SetFieldNames("status_idx","StatusIdx")
            .AddForeignKey("associate_id", "Project manager/owner", "associate", true, null, null, true).Legacy.SetFieldNames("assoc_id","AssociateId")
            .AddForeignKey("text_id", "Description field", "text").Legacy.SetFieldNames("text_id","TextId")
            .AddDateTime("registered", "Registered date", true, null, null, null, null, null, true).Legacy.SetFieldNames("reg","Registered")
            .AddForeignKey("registered_associate_id", "Registered by whom", "associate", true).Legacy.SetFieldNames("reg_id","RegisteredAssociateId")
            .AddDateTime("updated", "Last updated date", true, null, null, null, null, null, true)
            .AddForeignKey("updated_associate_id", "Last updated by whom", "associate", true).Legacy.SetFieldNames("update_id","UpdatedAssociateId")
            .AddForeignKey("userdef_id", "Pointer to userdef small table", "udprojectSmall").SetSearch(SearchFlags.Keyword).Legacy.SetFieldNames("udef_id","UserdefId")
            .AddString("soundEx", "What the name sounds like, for duplicate detection", 9, null, null, null, null, true)
            .AddUShort("source", "How did we get this project? For future integration needs", null, null, null, null, true)
            .AddForeignKey("userdef2_id", "User defined table record 2", "udprojectLarge", null, null, null, null, true).SetSearch(SearchFlags.Keyword).Legacy.SetFieldNames("udef2_id","Userdef2Id")
            .AddForeignKey("postitText_id", "Paperclip text", "text").Legacy.SetFieldNames("postitText_id","PostitTextId")
            .AddUShort("updatedCount", "Number of updates made to this record", true)
            .AddForeignKey("group_id", "Group id of original owning associate, semantics like appnt.grp_id", "UserGroup", null, null, null, true).Legacy.SetFieldNames("group_id", "GroupId")
            .AddForeignKey("tzLocationId", "Default timezone location for this project", "TZLocation").Legacy
            .AddField(DictFieldType.Counter, "activeLinks", "Number of active links to documents, other appointments, and such", null, null, null, false)
            .AddBool("done", "Done (0=false, 1=true). Status implies changes in which fields are shown in GUI, as well as which fields can be updated", null, null, null, true, true)
            .AddDateTime("endDate", "Planned end date for project, inhertied from type and later editable")
            .AddDateTime("nextMilestoneDate", "Calculated date, reflects date of closest non-complete future milestone activity")
            .AddForeignKey("nmdAppointment_id", "ID of appointment that \"caused\" the nextMilestoneDate, can be 0", "appointment").Legacy.SetFieldNames("nmdAppointment_id", "NmdAppointmentId")
            .AddInt("activeErpLinks", "The number of Erp Sync connections this record is synced with; count of the ErpExternalKey+ErpInternalKey relations");

    }

    /// <summary>
    /// Defines the member table, with one row for each person linked to a project. It uses the same
    /// HasDatekey and replication flags as the project table but the Person sentry flag instead of
    /// Ownable, and it has no display settings.
    /// </summary>
    private void CreateTableProjectMember()
    {
        // project_id, contact_id and person_id point to "project", "contact" and "person". rank
        // orders members within a list, and the closing composite index starts with project_id and
        // then rank, so the members of one project can be looked up in rank order.
        CreateTable("projectmember", "Project members. Link-table between person and project")
            .Legacy.SetTableNames("Pmemb", "ProjectMember")
            .TableProperties
            .CodeGeneration(hdb: HDBFlags.HasDatekey, sentry: SentryFlags.Person)
            .TableProperties
            .Replication(ReplicationFlags.Send | ReplicationFlags.Filter | ReplicationFlags.Recieve | ReplicationFlags.Detail)

            .AddForeignKey("project_id", "Parent project", "project", null, null, false).Legacy.SetFieldNames("proj_id", "ProjectId")
            .AddForeignKey("contact_id", "Contact ID of person who is the project member (slight denormalization)", "contact", null, null, null, null, true).Legacy.SetFieldNames("contact_id", "ContactId")
            .AddForeignKey("person_id", "Person ID of person who is the project member", "person", null, null, null, null, true).Legacy.SetFieldNames("person_id", "PersonId")
            .AddUShort("rank", "Rank in list")
            .AddForeignKey("mtype_idx", "Member type link", "PMembType").Legacy.SetFieldNames("type_idx", "MtypeIdx")
            .AddForeignKey("text_id", "Optional comment", "text").Legacy.SetFieldNames("text_id", "TextId")
            .AddRegisteredUpdated()
            .AddIndex("project_id", "rank")
            ;

    }

}
