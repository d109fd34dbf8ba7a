/*
 * Holds the s_shipment table name and its many column names as const strings. They cover sender
 * and SMTP settings, send rate and status, actual_ progress values, ticket settings, folder,
 * selection, project and document references, the shared audit columns, and a block of delivery
 * statistics. As everywhere in this namespace, only the string values reach the database, so the
 * C# names can be renamed freely, while a changed string changes the addressed column.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SShipment
	{
		public const string _Table = "s_shipment";
		public const string SShipmentId = "id";
		public const string Description = "description";
		public const string MessageId = "message_id";
		public const string StartDate = "start_date";
		public const string EndDate = "end_date";
		public const string FromAddr = "from_addr";
		public const string ReplyAddr = "reply_addr";
		public const string EnvelopeFrom = "envelope_from";
		/// <summary>
		/// SmtpServ and SmtpPort name columns on this table. T_SSmtpServers has its own smtp_server
		/// and smtp_port columns, linked by shipment_id.
		/// </summary>
		public const string SmtpServ = "smtp_serv";
		public const string SmtpPort = "smtp_port";
		public const string SendRate = "send_rate";
		public const string Status = "status";
		public const string Recipients = "recipients";
		/// <summary>
		/// The three actual_ columns are grouped together: actual_rate, actual_time and
		/// actual_count.
		/// </summary>
		public const string ActualRate = "actual_rate";
		public const string ActualTime = "actual_time";
		public const string ActualCount = "actual_count";
		public const string CurrentSender = "current_sender";
		public const string TicketOwner = "ticket_owner";
		public const string TicketCategory = "ticket_category";
		public const string Flags = "flags";
		public const string FolderId = "folder_id";
		public const string Configuration = "configuration";
		public const string SelectionId = "selection_id";
		public const string ProjectId = "project_id";
		public const string GeneratedDocumentId = "generated_document_id";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string ActivePane = "active_pane";
		public const string Sorting = "sorting";
		/// <summary>
		/// From delivered_num onward, each statistic comes as a _num and _rate pair. The exception
		/// is delivered_num, which has no rate column.
		/// </summary>
		public const string DeliveredNum = "delivered_num";
		public const string OpenNum = "open_num";
		public const string OpenRate = "open_rate";
		public const string ClickNum = "click_num";
		public const string ClickRate = "click_rate";
		public const string HardbounceNum = "hardbounce_num";
		public const string HardbounceRate = "hardbounce_rate";
		public const string SoftbounceNum = "softbounce_num";
		public const string SoftbounceRate = "softbounce_rate";
		public const string TotalbounceNum = "totalbounce_num";
		public const string TotalbounceRate = "totalbounce_rate";
		/// <summary>
		/// AreStatisticsDirty and ShipmenttypeId come last, after the statistics block.
		/// </summary>
		public const string AreStatisticsDirty = "are_statistics_dirty";
		public const string ShipmenttypeId = "shipmenttype_id";
	}
}
