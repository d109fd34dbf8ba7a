/*
 * Column-name constants for reply_template_body. ReplyTemplateId holds the column name
 * "reply_template_id", not an id value, and LanguageId likewise names a column.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_ReplyTemplateBody
	{
		public const string _Table = "reply_template_body";
		public const string ReplyTemplateBodyId = "id";
		public const string ReplyTemplateId = "reply_template_id";
		public const string LanguageId = "language_id";
		public const string Flags = "flags";
		public const string BodyPlain = "body_plain";
		public const string BodyHtml = "body_html";
		public const string Subject = "subject";
		public const string Headers = "headers";
		public const string BodySms = "body_sms";
	}
}
