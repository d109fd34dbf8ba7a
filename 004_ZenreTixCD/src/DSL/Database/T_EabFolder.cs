/*
 * Names the eab_folder table and its five columns; FolderId carries the same string, folder_id, as
 * T_EabEntry.FolderId.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EabFolder
	{
		public const string _Table = "eab_folder";

		public const string EabFolderId = "id";
		public const string FolderId = "folder_id";
		public const string Name = "name";
		public const string Description = "description";
		public const string Fullname = "fullname";
	} // all
} // ns
