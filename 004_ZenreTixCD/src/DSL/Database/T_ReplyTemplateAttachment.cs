/*
 * Names the reply_template_attachment table and its three columns as compile-time string
 * constants.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_ReplyTemplateAttachment
	{
		public const string _Table = "reply_template_attachment";
		public const string ReplyTemplateAttachmentId = "id";
		public const string EntryId = "entry_id";
		public const string AttachmentId = "attachment_id";
	}
}
