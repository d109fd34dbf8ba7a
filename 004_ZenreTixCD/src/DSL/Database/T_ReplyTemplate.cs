/*
 * Const strings for the reply_template table name and its seven column names.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_ReplyTemplate
	{
		public const string _Table = "reply_template";
		/// <summary>
		/// The C# name ReplyTemplateId stands for the bare column string "id".
		/// </summary>
		public const string ReplyTemplateId = "id";
		public const string Name = "name";
		public const string Description = "description";
		public const string FolderId = "folder_id";
		public const string OwnedBy = "owned_by";
		public const string LastChanged = "last_changed";
		public const string AccessLevel = "access_level";
		public const string Flags = "flags";
	}
}
