/*
 * Const strings naming the s_link_customer table and its columns. The column set matches
 * T_SLinkCustomerStatical, except that this table has customer_id where that one has email.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SLinkCustomer
	{
		public const string _Table = "s_link_customer";
		public const string SLinkCustomerId = "id";
		public const string CustomerId = "customer_id";
		public const string LinkId = "link_id";
		public const string ShipmentId = "shipment_id";
		public const string Pressed = "pressed";
		public const string LinkType = "link_type";
		public const string Page = "page";
		public const string HttpUserAgent = "http_user_agent";
	}
}
