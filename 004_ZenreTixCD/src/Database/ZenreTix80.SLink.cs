/*
 * Defines the schema for the s_link table of campaign message links through a single fluent
 * builder chain inside a partial ZenreTix80 dictionary step. The chain starts with the table's
 * name and description, sets table-level display and access options, declares the id primary key,
 * then adds columns in order: the target URL and click count, redirect and ticket-creation
 * settings, interest, selection and project changes, task-creation settings, and finally audit
 * columns. Each column call is followed by indented calls that map it to its legacy table and
 * field names and, for the later action columns, to the CSLang setting with useNone.
 */
using System;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80 : DictionaryStep
	{
		/// <summary>
		/// This method has no access modifier, so it is private and can only be called from code
		/// within ZenreTix80's own partial definitions. It returns nothing: its only effect is the
		/// CreateTable call and the builder calls chained onto its result. The chain ends at the
		/// lone semicolon below the last column, so any new column must be added before that
		/// semicolon, followed by its own indented Legacy calls, for it to belong to s_link.
		/// </summary>
		void CreateTableSLink()
		{
			// Each indented call applies to the column or table call just above it. The older
			// foreign keys (script, ticket category, priority, owner and selections) pass true
			// with -1, or 1 for ticket_owned_by, matching the no-value markers their descriptions
			// give. The action-related foreign keys from add_contact_interest onward pass null for
			// those arguments instead. template_text is declared with int.MaxValue as its length,
			// while task_text is limited to 2047. action_flags and task_flags take their values
			// from the ShipmentLinkAction and ShipmentLinkTaskFlags enums. The audit columns
			// (registered, updated and their associate ids, plus updatedCount) come last.
			CreateTable("s_link", "Links in messages to measure success rate of a campaign.")
				.Legacy.SetTableNames("s_link", "SLink")
				.TableProperties.CSDisplay("lang_tables_s_link", "", "", false)
				.TableProperties.CsDirectAccess()
				.Legacy.PrimaryKey("id", "Primary key")
					.Legacy.SetFieldNames("id", "SLinkId")
					.Legacy.SetFieldNames("id", "SLinkId")

				.AddString("url", "The real URL of this link (www.vg.no etc)", 255, true, "")
				.AddInt("hits", "Number of clicks on this link")
				.AddString("description", "A short description of this link", 255)
				.AddDateTime("last_reset", "The time of last reset.")
					.Legacy.SetFieldNames("last_reset", "LastReset")
				.Legacy.AddField(DictFieldType.Enum, "status", "Deleted or not. Deleted links should still work.")
				.AddString("extra_field", "The name of the extra field to set if the customer clicks a link. empty if no extra field", 255)
					.Legacy.SetFieldNames("extra_field", "ExtraField")
				.AddString("value", "The value of the extra field to set if the customer clicks a link.", 255)
					.Legacy.SetFieldNames("value", "LinkValue")
				.AddInt("folder_id", "The folder which this link belongs to. -1 indicates that the link is on the root", true, -1)
					.Legacy.SetFieldNames("folder_id", "FolderId")
				.AddForeignKey("script_id", "The ejScript which will be run when the link is clicked. -1 means no script is run", "ejscript", true, -1, null, null, true)
					.Legacy.SetFieldNames("script_id", "ScriptId")

				.AddString("ticket_title", "The title on the ticket if the clicks results in creating a request.", 255)
					.Legacy.SetFieldNames("ticket_title", "TicketTitle")
				.AddForeignKey("ticket_category", "The id of the category a ticket is in.", "ej_category", true, -1, null, null, true)
					.Legacy.SetFieldNames("ticket_category", "TicketCategory")
				.AddForeignKey("ticket_priority", "The reference to the ticket_priority table.", "ticket_priority", true, -1, null, null, true)
					.Legacy.SetFieldNames("ticket_priority", "TicketPriority")
				.AddForeignKey("ticket_owned_by", "The id of the user who owns the ticket. 1 (system user) if the ticket is unassigned.", "ejuser", true, 1, null, null, true)
					.Legacy.SetFieldNames("ticket_owned_by", "TicketOwnedBy")

				.AddForeignKey("remove_from_selection", "The id of the selection that the customer shall be removed from", "ejselection", true, -1, null, null, true)
					.Legacy.SetFieldNames("remove_from_selection", "RemoveFromSelection")
				.AddForeignKey("add_to_selection", "The id of the selection that the customer shall be added to", "ejselection", true, -1, null, null, true)
					.Legacy.SetFieldNames("add_to_selection", "AddToSelection")

				.AddString("template_text", "Text to print when link is clicked.", int.MaxValue)
					.Legacy.SetFieldNames("template_text", "TemplateText")
				.AddBool("redirect_is_url", "1 if url is used, 0 if custom text is used.", true, true)
					.Legacy.SetFieldNames("redirect_is_url", "RedirectIsUrl")

				.AddEnum<ShipmentLinkAction>("action_flags", "Bitmask defining what action should be taken")
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("action_flags", "ActionFlags")

				.AddForeignKey("add_contact_interest", "Contact interest to add to recipient person", "ContInt", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("add_contact_interest", "AddContactInterest")
				.AddForeignKey("remove_contact_interest", "Person interest to remove from recipient person", "ContInt", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("remove_contact_interest", "RemoveContactInterest")
				.AddForeignKey("add_person_interest", "Person interest to add to recipient person", "PersInt", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("add_person_interest", "AddPersonInterest")
				.AddForeignKey("remove_person_interest", "Person interest to remove from recipient person", "PersInt", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("remove_person_interest", "RemovePersonInterest")

				.AddForeignKey("add_contact_selection", "Static contact selection to add person to", "selection", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("add_contact_selection", "AddContactSelection")
				.AddForeignKey("remove_contact_selection", "Static contact selection to remove person from", "selection", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("remove_contact_selection", "RemoveContactSelection")

				.AddForeignKey("add_project", "Project to add person to, as member", "project", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("add_project", "AddProject")
				.AddForeignKey("remove_project", "Project to remove person from, as member", "project", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("remove_project", "RemoveProject")

				.AddString("task_text", "Text of task to be created", 2047)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("task_text", "TaskText")
				.AddForeignKey("task_idx", "Task type of new task", "Task", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("task_idx", "TaskIdx")
				.AddEnum<ShipmentLinkTaskFlags>("task_flags", "Flags that control how the task is created")
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("task_flags", "TaskFlags")
				.AddForeignKey("task_associate_id", "Associate whose diary should receive the task or assignment (unless AssignToOurContact is specified)", "associate", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("task_associate_id", "TaskAssociateId")
				.AddForeignKey("task_creating_associate_id", "Associate who should stand as creator of task; also works as fallback if an assigned task is rejected. Usually the associate who ordered the shipment", "associate", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("task_creating_associate_id", "TaskCreatingAssociateId")
				.AddForeignKey("task_project", "Project to connect task to, can be 0", "project", null, null, null, null, true)
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("task_project", "TaskProject")
				.AddDateTime("task_start", "Start time of task, unless UseNextAvailableTime is specified")
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("task_start", "TaskStart")
				.AddInt("task_duration", "Task duration in minutes")
					.Legacy.CSLang(useNone: true)
					.Legacy.SetFieldNames("task_duration", "TaskDuration")

				.AddDateTime("registered", "Registered when", null, null, null, null, null, null, true)
					.Legacy.SetFieldNames("reg", "Registered")
				.AddForeignKey("registered_associate_id", "Registered by whom", "associate")
					.Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
				.AddDateTime("updated", "Last updated when", null, null, null, null, null, null, true)
				.AddForeignKey("updated_associate_id", "Last updated by whom", "associate")
					.Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
				.AddUShort("updatedCount", "Number of updates made to this record")
			;
		}
	}
}
