/*
 * Const strings naming the s_shipment_addr table and its columns. They cover address and name,
 * shipment, customer, contact, ticket and form-submission references, sender number, status and
 * sending time, and bounce details.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SShipmentAddr
	{
		public const string _Table = "s_shipment_addr";
		public const string SShipmentAddrId = "id";
		public const string ShipmentId = "shipment_id";
		public const string Address = "address";
		public const string Name = "name";
		public const string Timestamp = "timestamp";
		public const string CustomerId = "customer_id";
		public const string Type = "type";
		public const string SenderNr = "sender_nr";
		public const string TicketId = "ticket_id";
		public const string Status = "status";
		public const string ContactId = "contact_id";
		public const string SendingTime = "sending_time";
		/// <summary>
		/// The three bounce column strings are bounce_reason, bounce_code and bounce_reasontag.
		/// Cleaned follows them.
		/// </summary>
		public const string BounceReason = "bounce_reason";
		public const string FormSubmissionId = "form_submission_id";
		public const string BounceCode = "bounce_code";
		public const string BounceReasontag = "bounce_reasontag";
		public const string Cleaned = "cleaned";
	}
}
