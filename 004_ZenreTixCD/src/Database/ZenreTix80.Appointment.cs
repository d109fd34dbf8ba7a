/*
 * Defines the dictionary schema of the appointment table: tasks, calls, follow-ups and document
 * records. It is one fluent chain that starts from CreateTable. The chain first sets table-level
 * legacy names, code generation, replication and the VisibleFor link. It then adds every column in
 * order and finishes with the plain and unique indexes. Nothing here is returned or stored. The
 * only effect comes through the builder that CreateTable hands back.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80 : DictionaryStep
	{
		/// <summary>
		/// The method takes no input and returns nothing, so it must run once while the dictionary
		/// step builds its tables. Many Add calls pass long runs of positional null and true
		/// arguments, and their meaning is set by the DSL overloads, not here. When adding or
		/// moving an argument, keep the slot count and order exactly as in a neighbouring column of
		/// the same kind, such as copying a "may be 0" foreign key from contact_id.
		/// </summary>
		void CreateTableAppointment()
		{
			// Columns that carry Legacy.SetFieldNames get a short old name and a PascalCase name,
			// for example pers_id and PersonId for person_id. Columns such as done, leadtime, type
			// and status get no legacy names. The index column lists near the end are plain
			// strings that must match the field names above, so renaming a field means editing
			// every index that lists it. Each unique index ends with appointment_id, which this
			// chain does not add itself, so uniqueness rests on that column being distinct per
			// row. Four indexes lead with associate_id and type. For example, a diary query on
			// associate_id, type, status and do_by matches the fourth index in full, while one on
			// associate_id and activeDate alone fits the first unique index.
			CreateTable("appointment", "Tasks, appointments, followups, phone calls; and documents (document_id != 0). An appointment always has a corresponding record in VisibleFor specifying who may see this. ")
				.Legacy.SetTableNames("Appnt", "Appointment")
				.TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.BuildIndex | HDBFlags.GenerateStoredProcedures, UdefFlags.None, SentryFlags.SendEventsUpdate)
				.TableProperties.Replication(ReplicationFlags.Registered | ReplicationFlags.Accepted | ReplicationFlags.Updated | ReplicationFlags.ExcludeReferences)
				.TableProperties.HasVisibleFor()

				.AddForeignKey("contact_id", "Contact ID of owning contact, may be 0", "contact", null, null, null, null, true).Legacy.SetFieldNames("cont_id", "ContactId")
				.AddForeignKey("person_id", "Person ID of person the appointment is with, may be 0", "person", null, null, null, null, true).Legacy.SetFieldNames("pers_id", "PersonId")
				.AddForeignKey("associate_id", "ID of associate whose diary the appointment is in, REQUIRED", "associate", true, null, null, true).Legacy.SetFieldNames("assoc_id", "AssociateId")
				.AddForeignKey("group_idx", "Group of owning associate at the time tha ppnt was created", "UserGroup", true, null, null, true, true).Legacy.SetFieldNames("grp_idx", "GroupIdx")
				.AddDateTime("registered", "Registered date", true, null, null, null, null, null, true).Legacy.SetFieldNames("reg", "Registered")
				.AddForeignKey("registered_associate_id", "Registered by whom", "associate").Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
				.AddDateTime("done", "date + start time this task was done", true, null, null, null, true)
				.AddDateTime("do_by", "date + start time planned", null, null, null, null, true).Legacy.SetFieldNames("do_by", "DoBy")
				.AddUShort("leadtime", "Time blocked (minutes) BEFORE starttime")
				.AddForeignKey("task_idx", "Link to Task list, OR to DocTmpl list, if this is a document", "Task", true).Legacy.SetFieldNames("task_idx", "TaskIdx")
				.AddForeignKey("priority_idx", "Link to priority list", "Priority").Legacy.SetFieldNames("priority_idx", "PriorityIdx")
				.AddEnum<AppointmentType>("type", "where=no start time,note,docin, docout ")
				.AddEnum<AppointmentStatus>("status", "status=done,started, not started, hidden", null, null, null, true)
				.AddEnum<AppointmentPrivate>("private", "Obsolete, but still maintained field for appointment privacy; denormalization of visiblefor status").Legacy.SetFieldNames("priv", "Private")
				.AddUShort("alarm", "Alarm leadtime, the alarm flag has moved to hasAlarm")
				.AddForeignKey("text_id", "ID of record containing appointment text", "text", null, null, null, null, true).Legacy.SetFieldNames("text_id", "TextId")
				.AddForeignKey("project_id", "ID of project referred to, may be 0", "project", null, null, null, null, true).Legacy.SetFieldNames("proj_id", "ProjectId")
				.AddForeignKey("mother_id", "ID of mother appointment; self if booking master, master ID if booking slave, 0 if normal appointment. However, if 0 and assoc_id != reg_id then this is an assigned appointment, indicated vt type = kBooking", "appointment", null, null, null, null, true).Legacy.SetFieldNames("mother_id", "MotherId")
				.AddForeignKey("document_id", "Points to document record; 0 for non-document appointments!", "document", null, null, null, null, true).Legacy.SetFieldNames("doc_id", "DocumentId")
				.AddUShort("color_index", "Appointment colour, used only in Japanese versions. Western versions take colour from Task").Legacy.SetFieldNames("color_index", "ColorIndex")
				.AddForeignKey("invitedPersonId", "Valid when mother_id != 0 && mother_id != id", "person")

				.AddDateTime("activeDate", "The date to be used for searching & showing", null, null, null, null, true)
				.AddDateTime("endDate", "Date + end time planned")
				.AddUShort("lagTime", "as leadtime, but after the end - time blocked for travel etc.")
				.AddUShort("source", "For future integration use; source of record", null, null, null, null, true)
				.AddForeignKey("userdef_id", "User defined table record 1 (for future use)", "udappntsmall", null, null, null, null, true).SetSearch(SearchFlags.SearchBy).Legacy.SetFieldNames("udef_id", "UserdefId")
				.AddForeignKey("userdef2_id", "User defined table record 2 (for future use)", "udappntlarge", null, null, null, null, true).SetSearch(SearchFlags.SearchBy).Legacy.SetFieldNames("udef2_id", "Userdef2Id")
				.AddDateTime("updated", "Updated date", true, null, null, null, null, null, true)
				.AddForeignKey("updated_associate_id", "Updated by who", "associate", true).Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
				.AddUShort("updatedCount", "Number of updates made to this record", true).Legacy

				.AddField(DictFieldType.Int, "activeLinks", "Number of active links to documents, other appointments, and such", null, null, null, false)
				.AddForeignKey("recurrenceRuleId", "Pointer to recurrence rule, for recurring appointments, otherwise 0", "RecurrenceRule", null, null, false)
				.AddString("location", "Location for appointment, defaulted from invited resource of type place and other rules, but you can write anything you want here", 254, null, null, false)
				.AddEnum<AllDayEvent>("alldayEvent", "Is this an all day event: 0 = No, 1 = Yes", null, null, false)
				.AddEnum<FreeBusy>("freeBusy", "What kind of time is this: 0 = Busy, 1 = Free", null, null, false)
				.AddUShort("rejectCounter", "How many invitees have rejected this appointment", null, null, false)
				.AddForeignKey("emailId", "If invitation and status changes should be mailed, this is the ID of the email address used", "Email", null, null, false)
				.AddString("rejectReason", "Why was this booking or assignment rejected, the RejectReason list is a source of suggestions but you can write anything here", 254, null, null, false)
				.AddBool("hasAlarm", "Does this appointment have an alarm", null, null, false)
				.AddForeignKey("assignedBy", "Who (last) assigned this appointment to associate_id?", "associate", null, null, false)
				.AddForeignKey("preferredTZLocation", "Preferred timezone location to use when displaying/editing this appointment", "TZLocation", null, null, false)
				.AddForeignKey("sale_id", "Owning sale, if any (may be 0)", "sale", null, null, false, null, true).Legacy.SetFieldNames("sale_id", "SaleId")
				.AddForeignKey("suggestedAppointmentId", "Suggested guide item that this appointment is an instance of (Note: NOT VALID for document-type appointments, they have their own link)", "SuggestedAppointment", null, null, false, null, true)
				.AddForeignKey("suggestedDocumentId", "Suggested guide item that this document is an instance of (Note: NOT valid for appointments, they have their own link)", "SuggestedDocument", null, null, false, null, true)
				.AddBool("isMilestone", "Is this appointment a milestone?")
				.AddIndex("project_id", "type")
				.AddIndex("contact_id", "type")
				.AddIndex("associate_id", "type", "status", "done")
				.AddIndex("associate_id", "type", "status", "do_by")
				.AddIndex("associate_id", "type", "endDate", "do_by")
				.AddIndex("associate_id", "type", "status", "activeDate")
				.AddIndex("recurrenceRuleId", "activeDate", "associate_id")
				.AddIndex("recurrenceRuleId", "activeDate", "mother_id")
				.AddUniqueIndex("associate_id", "activeDate", "mother_id", "appointment_id")
				.AddUniqueIndex("mother_id", "status", "activeDate", "registered_associate_id", "registered", "assignedBy", "group_idx", "type", "associate_id", "appointment_id")
				.AddUniqueIndex("project_id", "type", "activeDate", "document_id", "associate_id", "group_idx", "mother_id", "assignedBy", "appointment_id", "registered", "registered_associate_id");
		}
	}
}
