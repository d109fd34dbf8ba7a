/*
 * String constants for the reply_template_folder table name and its six column names, for any code
 * that refers to them by name.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_ReplyTemplateFolder
	{
		public const string _Table = "reply_template_folder";
		public const string ReplyTemplateFolderId = "id";
		public const string ParentId = "parent_id";
		public const string Name = "name";
		public const string Description = "description";
		public const string Flags = "flags";
		public const string Fullname = "fullname";
	}
}
