/*
 * Names the email_folder table and its columns; its key string, email_folder_id, is the same one
 * T_EmailItem uses for its EmailFolderId column.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EmailFolder
	{
		public const string _Table = "email_folder";

		public const string EmailFolderId = "email_folder_id";
		/// <summary>
		/// The value is account_id, not T_EmailAccount's key string email_account_id.
		/// </summary>
		public const string AccountId = "account_id";
		public const string ParentFolderId = "parent_folder_id";
		public const string Name = "name";
		public const string Attributes = "attributes";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string FolderSeparator = "folder_separator";
	} // all
} // ns
