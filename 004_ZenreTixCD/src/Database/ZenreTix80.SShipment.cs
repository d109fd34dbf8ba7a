/*
 * Declares the s_shipment table, one row per shipment, in the ZenreTix 8.0 database dictionary,
 * and links each shipment to its message, selection, project, generated document and associates
 * through foreign keys. The partial ZenreTix80 class, a DictionaryStep, contributes one method
 * that builds the whole table in a single fluent chain: CreateTable starts it, and each later call
 * adds a column or sets table or legacy properties. The chain keeps the order written, with the
 * Legacy calls pairing each column with the older table, field and primary key names.
 */
namespace ZenreTix.CD.Database {
	using ZenreTix.CD.DSL.V1;
	using ZenreTix.CD.DSL.V1.StepModel;
	using static ZenreTix.CD.DSL.V1.StepModel.DictFieldType;


	/// <summary>
    /// Definition of Zenretix 8.0 database
    /// </summary>
    public partial class ZenreTix80: DictionaryStep {
        /// <summary>
        /// Builds the table in one expression whose result is discarded at the lone semicolon, so
        /// any new column or setting must be added inside the chain before that semicolon.
        /// </summary>
        void CreateTableSShipment() {
            // Most columns are followed by a Legacy.SetFieldNames call that pairs the column with
            // an older name; description, status, recipients, flags, configuration, updated and
            // updatedCount get no such pair. For registered, registered_associate_id and
            // updated_associate_id the first argument is the old short form ("reg", "reg_id",
            // "update_id"), not the new column name. The value -1 serves as the "none" value: it
            // is the default for the nullable message_id and for folder_id, where it means the
            // root folder. The business rule for ticket_owner reads -1 as no delegation, 1 as
            // unassigned and above 1 as a real owner. The status default is cast to short so that
            // its type matches the EnumSmallint field. smtp_port defaults to 25, and send_rate and
            // actual_rate default to 0.
            CreateTable("s_shipment", businessRule: "Contains info about one shipment. The addresses are stored in s_shipment_addr")
              .Legacy.SetTableNames("s_shipment", "SShipment")
              .TableProperties.CSDisplay("", "description", "description", false)
              .TableProperties.CsDirectAccess()
              .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "SShipmentId").Legacy.SetFieldNames("id", "SShipmentId")
              .AddString("description", "Describes the shipment", 255)
              .AddForeignKey("message_id", "The id of the message that is sent in this shipment", "s_message", nullable: true, defaultValue: -1, isIndexed: true).Legacy.SetFieldNames("message_id", "MessageId")
              .AddDateTime("start_date", "The date and time when to start this shipment").Legacy.SetFieldNames("start_date", "StartDate")
              .AddDateTime("end_date", "Is set when this shipment is ended").Legacy.SetFieldNames("end_date", "EndDate")
              .AddString("from_addr", "Email address to put in the From header of the messages", nullable: true, defaultValue: "").Legacy.SetFieldNames("from_addr", "FromAddr")
              .AddString("reply_addr", "Email address to put in the Reply To: header of the messages").Legacy.SetFieldNames("reply_addr", "ReplyAddr")
              .AddString("envelope_from", "Email address for the MTA envelope (where bounces are returned)").Legacy.SetFieldNames("envelope_from","EnvelopeFrom")
              .AddString("smtp_serv", "The server to use for this shipment.").Legacy.SetFieldNames("smtp_serv", "SmtpServ")
              .AddInt("smtp_port", "The port of the SMTP server to use for this shipment.", isIndexed: true, defaultValue: 25).Legacy.SetFieldNames("smtp_port","SmtpPort")
              .AddInt("send_rate", "Maximum number of messages sent per minute. " ,isIndexed: true, defaultValue: 0).Legacy.SetFieldNames("send_rate", "SendRate").Legacy
              .AddField(DictFieldType.EnumSmallint, "status", "Sending/stopped/failed etc.", isIndexed: true, defaultValue: (short)0)
              .AddInt("recipients", "The total number of recipients to send message to.", isIndexed: true, defaultValue: 0)
              .AddInt("actual_rate", "The actual rate of messages per minute. can be lower than send_rate", isIndexed: true, defaultValue: 0).Legacy.SetFieldNames("actual_rate", "ActualRate")
              .AddDateTime("actual_time", "The time of the last checkpoint").Legacy.SetFieldNames("actual_time", "ActualTime")
              .AddInt("actual_count", "Number of emails sent at the last checkpoint", isIndexed: true, defaultValue: 0).Legacy.SetFieldNames("actual_count", "ActualCount")
              .AddInt("current_sender", "Timestamp to identify which ejsender that owns this shipment").Legacy.SetFieldNames("current_sender", "CurrentSender")
              .AddInt("ticket_owner", "The owner of the ticket if any is created while sending out a shipment. -1 if no ticket should be automatically delegated, 1 if the ticket is unassigned, &gt;1 for all others").Legacy.SetFieldNames("ticket_owner", "TicketOwner")
              .AddInt("ticket_category", "The category of tickets created while sending out if any. -1 if no ticket should be created").Legacy.SetFieldNames("ticket_category", "TicketCategory").Legacy
              .AddField(DictFieldType.Int, "flags", "Various flags for a shipment")
              .AddInt("folder_id", "The folder which this shipment belongs to. -1 indicates that the shipment is on the root", isIndexed: true, defaultValue: -1).Legacy.SetFieldNames("folder_id", "FolderId")
              .AddInt("configuration", "This field indicates what kind of shipment this is.", isIndexed: true, defaultValue: 0)
              .AddForeignKey("selection_id", "Set if this shipment should be related to a Selection", "selection").Legacy.SetFieldNames("selection_id", "SelectionId")
              .AddForeignKey("project_id", "Set if this shipment should be related to a Project", "project").Legacy.SetFieldNames("project_id", "ProjectId")
              .AddForeignKey("generated_document_id", "ID of the merged document that is the result of the shipment", "document").Legacy.SetFieldNames("generated_document_id", "GeneratedDocumentId")
              .AddDateTime("registered", "Registered when", isIndexed: true).Legacy.SetFieldNames("reg", "Registered")
              .AddForeignKey("registered_associate_id", "Registered by whom", "associate").Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
              .AddDateTime("updated", "Last updated when", isIndexed: true)
              .AddForeignKey("updated_associate_id", "Last updated by whom", "associate").Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
              .AddUShort("updatedCount", "Number of updates made to this record")
              .AddInt("active_pane", "The currently active pane in the mailing wizard").Legacy.SetFieldNames("active_pane", "ActivePane")

              ;
        }
    }
}
