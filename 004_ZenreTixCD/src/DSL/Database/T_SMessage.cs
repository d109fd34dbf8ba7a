/*
 * Holds the s_message table name and its column names as const strings. They include separate
 * plain_message, html_message and sms_message columns, header and folder fields, and the shared
 * registered and updated columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SMessage
	{
		public const string _Table = "s_message";
		public const string SMessageId = "id";
		public const string PlainMessage = "plain_message";
		public const string HtmlMessage = "html_message";
		public const string SmsMessage = "sms_message";
		public const string Description = "description";
		public const string Subject = "subject";
		public const string HeaderField = "header_field";
		public const string Flags = "flags";
		public const string FolderId = "folder_id";
		public const string InlineImages = "inline_images";
		public const string RegisterViews = "register_views";
		public const string AccessKey = "access_key";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		/// <summary>
		/// The four columns from document_message to designtype come after the audit group. Their
		/// order here has no effect on SQL, because only the strings matter.
		/// </summary>
		public const string DocumentMessage = "document_message";
		public const string LongDescription = "long_description";
		public const string Design = "design";
		public const string Designtype = "designtype";
	}
}
