/*
 * Const strings for the s_picture_entry table name and its columns. They include an attachment_id,
 * a folder reference, flags, status and hits.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SPictureEntry
	{
		public const string _Table = "s_picture_entry";
		public const string SPictureEntryId = "id";
		public const string AttachmentId = "attachment_id";
		public const string Description = "description";
		public const string FolderId = "folder_id";
		public const string Flags = "flags";
		public const string Status = "status";
		public const string Hits = "hits";
		/// <summary>
		/// The last five are the shared registered and updated column strings.
		/// </summary>
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
