/*
 * Declares the schema of five dictionary tables as private methods of a partial class derived from
 * DictionaryStep. Each method calls CreateTable and chains table properties, a primary key,
 * columns and sometimes an index onto the builder it returns. The methods do not call one another
 * and share no fields. OLEViewText points to OLEView, and OLEView points to OLESubject, through
 * foreign keys.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80 : DictionaryStep
	{
		#region OLEView

		/// <summary>
		/// Builds the OLEView table with a foreign key to OLESubject, a progId string of up to 59
		/// characters and a predefined flag whose value 1 marks a row not to be changed. It ends
		/// with the audit columns that AddRegisteredUpdated adds.
		/// </summary>
		private void CreateTableOLEView()
		{
			// The code generation flags ask for an index, a hash function and a cache object, with
			// no MDO, udef or sentry features, and replication re-executes on init. OLEViewText
			// and OwnerContactLink repeat this same setup line by line, so changing it here does
			// not change them.
			CreateTable("OLEView", "Control data table for the OLE DB Provider", false, false, null).
				/* Table properties */
				TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.CreateIndex | HDBFlags.CreateHashFunction | HDBFlags.CreateCacheObject, UdefFlags.None, SentryFlags.None).
				TableProperties.Replication(ReplicationFlags.ReExecuteOnInit).
				Legacy.PrimaryKey("OLEView_id", "Primary key").Legacy.SetFieldNames("id", "OLEViewId").

				AddForeignKey("OLESubject_id", "Owner subject", "OLESubject", true, null, null, null, true)
				.Legacy.SetFieldNames("OLESubject_id", "OLESubjectId")

				.AddString("progId", "GUID of the module that can perform this join", 59)

				.AddUShort("predefined", "1 = predefined subject, do not change")

				.AddRegisteredUpdated()
				;
		}

		#endregion

		#region OLEViewText

		/// <summary>
		/// Holds the per-language texts of an OLEView. Each row pairs an OLEView_id with a
		/// languageId, given as an LCID, and carries a name of up to 29 characters and a
		/// description of up to 99.
		/// </summary>
		private void CreateTableOLEViewText()
		{
			// The closing AddIndex covers the OLEView_id and languageId pair, the two values used
			// to find the text of one view in one language.
			CreateTable("OLEViewText", "Control data table for the OLE DB Provider", false, false, null).
				/* Table properties */
				TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.CreateIndex | HDBFlags.CreateHashFunction | HDBFlags.CreateCacheObject, UdefFlags.None, SentryFlags.None).
				TableProperties.Replication(ReplicationFlags.ReExecuteOnInit).
				Legacy.PrimaryKey("OLEViewText_id", "Primary key").Legacy.SetFieldNames("id", "OLEViewTextId").

				AddForeignKey("OLEView_id", "OLE View", "OLEView", true, null, null, null, true)
				.Legacy.SetFieldNames("OLEView_id", "OLEViewId")

				.AddId("languageId", "LCID (see locale help) of language", true, null, null, null, true)

				.AddString("name", "OLE View name", 29, true, null, null, null, true)

				.AddString("description", "View name as shown in Reporter studio.", 99)

				.AddRegisteredUpdated()
				.AddIndex("OLEView_id", "languageId");
		}

		#endregion

		#region outbox

		/// <summary>
		/// Builds the outbox of outgoing mail, where the type column tells the two kinds apart: 0
		/// is email and 1 is SMS. A new row is an email unless type is set.
		/// </summary>
		private void CreateTableOutbox()
		{
			// Each row carries its own sending bookkeeping: status, retries and pid default to 0,
			// next_retry holds the time of the next attempt, and last_error keeps up to 255
			// characters. The rcpt length is int.MaxValue, so the recipient list has no fixed size
			// here. Type is added through Legacy.AddField as DictFieldType.Short, so its default
			// is written as (short)0 to match that type.
			CreateTable("outbox", "Outgoing emails with sending status and other info", false, false, null).
				/* Table properties */
				Legacy.SetTableNames("outbox", "Outbox").
				TableProperties.CsDirectAccess().
				Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "OutboxId").

				AddForeignKey("ticket_id", "The ticket.id this reference is connected to.", "ticket", null, null, null, null, true).
				Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("ticket_id", "TicketId").

				AddForeignKey("message_id", "The message.id this reference is connected to.", "ej_message", null, null, null, null, true).
				Legacy.SetFieldNames("message_id", "MessageId").

				AddString("subject", "Subject of the mail", 255, true, "").

				AddString("from_email", "Mail address of the sender", 255, true, "").Legacy.SetFieldNames("from_email", "FromEmail").
				AddString("from_envelope", "Envelope (smtp) Mail address of the sender", 255, true, "").Legacy.SetFieldNames("from_envelope", "FromEnvelope").
				AddString("rcpt", "A list of recipience", int.MaxValue, null, null).



				AddInt("mail_size", "The size of the mail in bytes", true, 0, null, null).
				Legacy.SetFieldNames("mail_size", "MailSize").

				AddDateTime("created", "When the mail was created", null).
				AddInt("status", "Status enum", true, 0, null, null, null).
				AddInt("retries", "The number of times we have tried to send this mail", true, 0, null, null, null).
				AddDateTime("next_retry", "When is the next time we should try again?", null, null, null).
				Legacy.SetFieldNames("next_retry", "NextRetry").

				AddInt("pid", "The process id owning this message", true, 0, null, null, null).
				AddString("last_error", "The last error reported when sending this message", 255, null, null, null).
				Legacy.SetFieldNames("last_error", "LastError").
				Legacy.
				AddField(DictFieldType.Short, "type", "Indicates if this is a SMS to be sent via WebServices or a normal email. 0 = email, 1 = sms", null, true, (short)0);
		}

		#endregion

		#region outgoing_message

		/// <summary>
		/// Unlike the other tables, this one writes out its registered and updated dates and
		/// associate foreign keys itself instead of calling AddRegisteredUpdated. The dates default
		/// to DateTime.MinValue and the associate ids to 0.
		/// </summary>
		private void CreateTableOutgoingMessage()
		{
			// The session_key, external_message_id, status_description and plugin columns are
			// strings of up to 255 characters that default to the empty string. Status is an int
			// that defaults to 0.
			CreateTable("outgoing_message", "Delivery of outgoing messages to messageplugins, updated with status asynchroneously", false, false, null).
				/* Table properties */
				Legacy.SetTableNames("outgoing_message", "OutgoingMessage").
				TableProperties.CsDirectAccess().
				Legacy.PrimaryKey("id", "The primary key (auto-incremented)").
				Legacy.SetFieldNames("id", "OutgoingMessageId").
				Legacy.SetFieldNames("id", "OutgoingMessageId").

				AddString("session_key", "Session key used for threading.", 255, true, "", null, null, true).
				Legacy.SetFieldNames("session_key", "SessionKey").

				AddString("external_message_id", "Session key used for threading.", 255, true, "", null, null, true).
				Legacy.SetFieldNames("external_message_id", "ExternalMessageId").

				AddInt("status", "Current status of outgoing message", true, 0).

				AddString("status_description", "Description of current status", 255, true, "", null, null, null).
				Legacy.SetFieldNames("status_description", "StatusDescription").

				AddString("plugin", "Name of plugin", 255, true, "", null, null, null).

				AddDateTime("registered", "Registered when", true, System.DateTime.MinValue, null, null, null, null, true).

				AddForeignKey("registered_associate_id", "Registered by whom", "associate", true, 0, null, null, true, null).
				Legacy.SetFieldNames("registered_associate_id", "RegisteredAssociateId").

				AddDateTime("updated", "Last updated when", true, System.DateTime.MinValue, null, null, null, null, true).

				AddForeignKey("updated_associate_id", "Last updated by whom", "associate", true, 0, null, null, true, null).
				Legacy.SetFieldNames("updated_associate_id", "UpdatedAssociateId");
		}

		#endregion

		#region OwnerContactLink

		/// <summary>
		/// Each row links one contact through contact_id and can hold a remark of up to 254
		/// characters. The table uses the same code generation and replication flags as the two OLE
		/// view tables.
		/// </summary>
		private void CreateTableOwnerContactLink()
		{
			CreateTable(
				"OwnerContactLink",
				"Table specifying which contacts can own associates.  All contacts that have rows in this table (i.e. rows with contact_id pointing to them) will be offered as associate owners in the maintenance client and as candidate Satellite owners. Such contacts have restrictions on editing and deletion to protect database consistency. ", false, false, null).
				/* Table properties */
				TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.CreateIndex | HDBFlags.CreateHashFunction | HDBFlags.CreateCacheObject, UdefFlags.None, SentryFlags.None).
				TableProperties.Replication(ReplicationFlags.ReExecuteOnInit).
				Legacy.PrimaryKey("OwnerContactLink_id", "Primary key").
				Legacy.SetFieldNames("id", "OwnerContactLinkId").

				AddForeignKey("contact_id", "Contact reference", "contact", true, null, null, null, true).
				Legacy.SetFieldNames("contact_id", "ContactId").

				AddString("remark", "Comment text", 254).

				AddRegisteredUpdated();
		}

		#endregion
	}
}
