/*
 * Const strings naming the s_washing table and its id, email_addr, bounce, shipments and type
 * columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SWashing
	{
		public const string _Table = "s_washing";
		public const string SWashingId = "id";
		public const string EmailAddr = "email_addr";
		public const string Bounce = "bounce";
		public const string Shipments = "shipments";
		public const string Type = "type";
	}
}
