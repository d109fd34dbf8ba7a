/*
 * Const strings for the s_attachment table and its id, attachment_id and message_id columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SAttachment
	{
		public const string _Table = "s_attachment";
		public const string SAttachmentId = "id";
		public const string AttachmentId = "attachment_id";
		public const string MessageId = "message_id";
	}
}
