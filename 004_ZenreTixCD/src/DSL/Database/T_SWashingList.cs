/*
 * Const strings for the s_washing_list table and its id, list_id and address columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SWashingList
	{
		public const string _Table = "s_washing_list";
		public const string SWashingListId = "id";
		public const string ListId = "list_id";
		public const string Address = "address";
	}
}
