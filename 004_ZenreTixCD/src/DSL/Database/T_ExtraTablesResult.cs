/*
 * Names the extra_tables_result table, whose string reappears as a column in T_ExtraTablesEntry,
 * and its four data columns.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExtraTablesResult
	{
		public const string _Table = "extra_tables_result";

		public const string ExtraTablesResultId = "id";
		public const string LoginId = "login_id";
		public const string ExtraTable = "extra_table";
		public const string NumEntries = "num_entries";
		public const string ActivePage = "active_page";
	} // all
} // ns
