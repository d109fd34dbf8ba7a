/*
 * Declares three ticket tables, ticket_log_action, ticket_log_change and ticket_priority, for the
 * ZenreTix 8.0 layout by chaining calls on the DictionaryStep table builder. Each private method
 * makes one CreateTable call and hangs its column definitions and Legacy name mappings off the
 * returned chain in a single statement. ticket_log_change points at ticket_log_action through its
 * action_id foreign key, and both log tables point at ticket, so the three definitions belong
 * together. The methods share no state beyond what CreateTable records on the step.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	/// <summary>
	/// --------------------
	/// This is the initial table layout for ZenreTix 8.0
	/// --------------------
	/// </summary>
	public partial class ZenreTix80 : DictionaryStep
	{
		#region ---------------- [ ticket_log_action ] ----------------

		/// <summary>
		/// Builds the action log table, where each row records one kind of action on a ticket, with
		/// the ticket it now belongs to and the one it started on.
		/// </summary>
		private void CreateTableTicketLogAction()
		{
			// Each Legacy.SetFieldNames call pairs a snake_case column with a PascalCase name, for
			// example log_when with LogWhen. ticket_id and org_ticket_id both pass primaryKey:
			// true, which ticket_log_change does only for ticket_id. log_action is the one column
			// here that passes CSLang with false, an empty second argument and
			// lang_global_ticketLogAction. description is also the only column without a
			// SetFieldNames call. It allows empty strings of up to 255 characters and defaults to
			// "".
			CreateTable("ticket_log_action", "This table contains actions for the tickets.")
				.Legacy.SetTableNames("ticket_log_action", "TicketLogAction")
				.TableProperties.CSDisplay("lang_tables_ticket_log_action")
				.TableProperties.CsDirectAccess()
				.Legacy.PrimaryKey("id")
				.Legacy.SetFieldNames("id", "TicketLogActionId")

				.Legacy.SetFieldNames("id", "TicketLogActionId")
				.AddForeignKey("ticket_id", "The id of the ticket this entry is connected to.", "ticket", primaryKey: true).Legacy.SetFieldNames("ticket_id", "TicketId")
				.AddForeignKey("org_ticket_id", "The id of the orignal ticket this entry was connected to.", "ticket", primaryKey: true).Legacy.SetFieldNames("org_ticket_id", "OrgTicketId")
				.AddForeignKey("message_id", "If this entry is connected to a message, then this is a message change log entry.", "ej_message").Legacy.SetFieldNames("message_id", "MessageId")
				.AddForeignKey("user_id", "The id of the user this entry is connected to.", "ejuser").Legacy.SetFieldNames("user_id", "UserId")
				.AddForeignKey("customer_id", "The id of the customer this entry is connected to.", "person").Legacy.SetFieldNames("customer_id", "CustomerId")
				.AddDateTime("log_when", "When the action occured.").Legacy.SetFieldNames("log_when", "LogWhen")
				.AddInt("log_action", "An enum indicating what kind of log-entry this is.", defaultValue: 0).Legacy.CSLang(false, "", "lang_global_ticketLogAction").Legacy.SetFieldNames("log_action", "LogAction")
				.AddString("description", "Action description, only used by customer actions like ejscript", 255, isEmptyAllowed: true, defaultValue: "");
		}
		#endregion

		#region ---------------- [ ticket_log_change ] ----------------

		/// <summary>
		/// Builds the change log table, where each row records one changed value, tied to a ticket
		/// and, through action_id, to a row of ticket_log_action.
		/// </summary>
		private void CreateTableTicketLogChange()
		{
			// extra_field_id is the only foreign key here that passes isEmptyAllowed: true. That
			// lets a change row exist without an extra field, while ticket_id, message_id and
			// action_id leave that argument out. to_value and from_value are both 255-character
			// strings that allow empty values and default to "". A change of a single value then
			// stores its new and old text side by side in one row.
			CreateTable("ticket_log_change", "This table contains log entries for the tickets.")
				.Legacy.SetTableNames("ticket_log_change", "TicketLogChange")
				.TableProperties.CSDisplay("lang_tables_ticket_log_change")
				.TableProperties.CsDirectAccess()
				.Legacy.PrimaryKey("id")
				.Legacy.SetFieldNames("id", "TicketLogChangeId")

				.Legacy.SetFieldNames("id", "TicketLogChangeId")
				.AddForeignKey("ticket_id", "The id of the ticket this entry is connected to.", "ticket", primaryKey: true).Legacy.SetFieldNames("ticket_id", "TicketId")
				.AddForeignKey("message_id", "If this entry is connected to a message, then this is a message change log entry.", "ej_message").Legacy.SetFieldNames("message_id", "MessageId")
				.AddForeignKey("action_id", "The id of ticket_log_action this entry is connected to.", "ticket_log_action").Legacy.SetFieldNames("action_id", "ActionId")
				.AddForeignKey("extra_field_id", "The id of the extra_field this entry is connected to.", "extra_fields", isEmptyAllowed: true).Legacy.SetFieldNames("extra_field_id", "ExtraFieldId")
				.AddInt("log_change", "An enum indicating what kind of log-entry this is.", defaultValue: 0).Legacy.SetFieldNames("log_change", "LogChange")
				.AddString("to_value", "A the &apos;to&apos; value", 255, isEmptyAllowed: true, defaultValue: "").Legacy.SetFieldNames("to_value", "ToValue")
				.AddString("from_value", "A the &apos;from&apos; value", 255, isEmptyAllowed: true, defaultValue: "").Legacy.SetFieldNames("from_value", "FromValue");
		}
		#endregion

		#region ---------------- [ ticket_priority ] ----------------

		/// <summary>
		/// Builds the priority table, which holds a display name, a weekly work-hour window,
		/// excluded dates, an escalation deadline and the rules for the escalation chain on ticket
		/// events.
		/// </summary>
		private void CreateTableTicketPriority()
		{
			// The seven days each get a start and a stop DateTime column whose time part forms
			// that day's window. A mon_start at 08:00 and mon_stop at 16:00 would give an
			// eight-hour Monday. non_dates holds comma-separated dd/mm values, such as 24/12,31/12
			// for two excluded days. Every column after name passes CSLang(true,
			// "lang_element_none", ""). Of the escalation-rule columns, only ticket_new passes a
			// positional true and a default of -1. name, flags and deadline get no SetFieldNames
			// mapping.
			CreateTable("ticket_priority", "This table contains the ticket priorities.")
				.Legacy.SetTableNames("ticket_priority", "TicketPriority")
				.TableProperties.CSDisplay("lang_tables_ticketPriority", "name", "name")
				.TableProperties.CsDirectAccess()
				.Legacy.PrimaryKey("id")
				.Legacy.SetFieldNames("id", "TicketPriorityId")
				
				.Legacy.SetFieldNames("id", "TicketPriorityId")
				.AddString("name", "The name of the priority.", 64).Legacy.AddField(DictFieldType.String, "status", "The status (normal/deleted) of the priority.")
				.AddInt("flags", "A bitmask of flags.").Legacy.CSLang(true, "lang_element_none", "")
				.AddDateTime("mon_start", "The work hour start for Mondays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("mon_start", "MonStart")
				.AddDateTime("mon_stop", "The work hour start for Mondays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("mon_stop", "MonStop")
				.AddDateTime("tue_start", "The work hour start for Tuesdays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("tue_start", "TueStart")
				.AddDateTime("tue_stop", "The work hour stop for Tuesdays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("tue_stop", "TueStop")
				.AddDateTime("wed_start", "The work hour start for Wednesdays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("wed_start", "WedStart")
				.AddDateTime("wed_stop", "The work hour stop for Wednesdays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("wed_stop", "WedStop")
				.AddDateTime("thu_start", "The work hour start for Thursdays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("thu_start", "ThuStart")
				.AddDateTime("thu_stop", "The work hour stop for Thursdays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("thu_stop", "ThuStop")
				.AddDateTime("fri_start", "The work hour start for Fridays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("fri_start", "FriStart")
				.AddDateTime("fri_stop", "The work hour stop for Fridays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("fri_stop", "FriStop")
				.AddDateTime("sat_start", "The work hour start for Saturdays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("sat_start", "SatStart")
				.AddDateTime("sat_stop", "The work hour stop for Saturdays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("sat_stop", "SatStop")
				.AddDateTime("sun_start", "The work hour start for Sundays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("sun_start", "SunStart")
				.AddDateTime("sun_stop", "The work hour stop for Sundays. Note that only the time part of the DateTime is used").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("sun_stop", "SunStop")
				.AddString("non_dates", "A comma separated list of dates (dd/mm) which should be excluded from the timeframe.", 255).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("non_dates", "NonDates")
				.AddInt("deadline", "Deadline to add if escalated (minutes)").Legacy.CSLang(true, "lang_element_none", "")
				.AddInt("sort_order", "Indicates the sort order for this priority. 1 is first, 100 is last").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("sort_order", "SortOrder")
				.AddInt("ticket_read", "This field indicates what to do with the escalation chain when the request is read").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("ticket_read", "TicketRead")
				.AddInt("changed_owner", "This field indicates what to do with the escalation chain when the request changes owner (manually)").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("changed_owner", "ChangedOwner")
				.AddInt("ticket_newinfo", "This field indicates what to do with the escalation chain when the request gets new info").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("ticket_newinfo", "TicketNewinfo")
				.AddInt("ticket_closed", "This field indicates what to do with the escalation chain when the request is closed").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("ticket_closed", "TicketClosed")
				.AddInt("ticket_changed_priority", "This field indicates what to do with the escalation chain when the request is changed into this priority").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("ticket_changed_priority", "TicketChangedPriority")
				.AddInt("ticket_new", "This field indicates what to do with the escalation chain when a new request is registered", true, defaultValue: -1).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("ticket_new", "TicketNew");
		}
		#endregion
	}
}
