/*
 * Const strings naming the s_list_element table and its columns: id, list_id, address, name, sms
 * and status.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SListElement
	{
		public const string _Table = "s_list_element";
		public const string SListElementId = "id";
		public const string ListId = "list_id";
		public const string Address = "address";
		public const string Name = "name";
		public const string Sms = "sms";
		public const string Status = "status";
	}
}
