/*
 * Const strings naming s_link_customer_statical and its columns. They mirror T_SLinkCustomer with
 * an email column in place of customer_id, so every other string is the same in both classes.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SLinkCustomerStatical
	{
		public const string _Table = "s_link_customer_statical";
		public const string SLinkCustomerStaticalId = "id";
		public const string Email = "email";
		public const string LinkId = "link_id";
		public const string ShipmentId = "shipment_id";
		public const string Pressed = "pressed";
		public const string LinkType = "link_type";
		public const string Page = "page";
		public const string HttpUserAgent = "http_user_agent";
	}
}
