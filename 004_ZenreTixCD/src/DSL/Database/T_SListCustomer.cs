/*
 * Const strings for the s_list_customer table and its id, list_id and customer_id columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SListCustomer
	{
		public const string _Table = "s_list_customer";
		public const string SListCustomerId = "id";
		public const string ListId = "list_id";
		public const string CustomerId = "customer_id";
	}
}
