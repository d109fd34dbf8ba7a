/*
 * Const strings for the s_list table name and its columns. They cover list type, name and washing
 * columns, an element count, a folder reference and a group of dbi_ columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SList
	{
		public const string _Table = "s_list";
		public const string SListId = "id";
		public const string Type = "type";
		public const string Name = "name";
		public const string Washed = "washed";
		public const string WashingPercent = "washing_percent";
		public const string Flag = "flag";
		public const string NumberOfElements = "number_of_elements";
		public const string FolderId = "folder_id";
		/// <summary>
		/// The four dbi_ column strings are kept together at the end of the list.
		/// </summary>
		public const string DbiAgentId = "dbi_agent_id";
		public const string DbiKey = "dbi_key";
		public const string DbiLastSyncronized = "dbi_last_syncronized";
		public const string DbiLastModified = "dbi_last_modified";
	}
}
