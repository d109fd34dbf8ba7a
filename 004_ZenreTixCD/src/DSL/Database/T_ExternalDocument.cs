/*
 * Names the external_document table and its columns as constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExternalDocument
	{
		public const string _Table = "external_document";

		public const string ExternalDocumentId = "id";
		public const string HierarchyId = "hierarchy_id";
		/// <summary>
		/// attachment_id has the same value as T_Ejpackage.AttachmentId.
		/// </summary>
		public const string AttachmentId = "attachment_id";
		public const string Title = "title";
		public const string Description = "description";
		public const string CreatedAt = "created_at";
		public const string CreatedBy = "created_by";
		/// <summary>
		/// created_at/created_by and last_changed/changed_by are two separate pairs of columns.
		/// </summary>
		public const string LastChanged = "last_changed";
		public const string ChangedBy = "changed_by";
		public const string Deleted = "deleted";
		public const string SMessage = "s_message";
	} // all
} // ns
