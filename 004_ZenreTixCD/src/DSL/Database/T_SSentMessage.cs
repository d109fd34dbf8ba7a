/*
 * Const strings for the s_sent_message table and its id, shipment, message, customer, email and
 * when_sent and when_read columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SSentMessage
	{
		public const string _Table = "s_sent_message";
		public const string SSentMessageId = "id";
		public const string ShipmentId = "shipment_id";
		public const string MessageId = "message_id";
		public const string CustomerId = "customer_id";
		public const string Email = "email";
		public const string WhenSent = "when_sent";
		public const string WhenRead = "when_read";
	}
}
