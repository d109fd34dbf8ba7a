/*
 * Names the extra_tables_entry table; its ExtraTablesResult column is spelled exactly as
 * T_ExtraTablesResult._Table, and prev_id and next_id are separate columns.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExtraTablesEntry
	{
		public const string _Table = "extra_tables_entry";

		public const string ExtraTablesEntryId = "id";
		public const string ExtraTablesResult = "extra_tables_result";
		public const string EntryId = "entry_id";
		public const string PrevId = "prev_id";
		public const string NextId = "next_id";
		public const string PageNum = "page_num";
		public const string OrderPos = "order_pos";
	} // all
} // ns
