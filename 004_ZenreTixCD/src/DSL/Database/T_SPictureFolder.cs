/*
 * Const strings naming the s_picture_folder table and its columns. These include parent_id and
 * folder_type, followed by the shared registered and updated columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SPictureFolder
	{
		public const string _Table = "s_picture_folder";
		public const string SPictureFolderId = "id";
		public const string Name = "name";
		public const string ParentId = "parent_id";
		public const string Description = "description";
		public const string FolderType = "folder_type";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
