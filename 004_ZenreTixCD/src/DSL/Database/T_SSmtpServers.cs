/*
 * Const strings for the s_smtp_servers table and its id, shipment_id, smtp_server and smtp_port
 * columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SSmtpServers
	{
		public const string _Table = "s_smtp_servers";
		public const string SSmtpServersId = "id";
		public const string ShipmentId = "shipment_id";
		public const string SmtpServer = "smtp_server";
		public const string SmtpPort = "smtp_port";
	}
}
