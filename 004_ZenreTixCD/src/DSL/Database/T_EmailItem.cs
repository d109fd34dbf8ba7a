/*
 * Maps the email_item table and its columns to constants, mostly snake_case with messageId and
 * updatedCount in camelCase.
 */
using System;

using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EmailItem
	{
		public const string _Table = "email_item";

		public const string EmailItemId = "email_item_id";
		public const string AccountId = "account_id";
		public const string ServerId = "server_id";
		public const string Flags = "flags";
		public const string EmailFolderId = "email_folder_id";
		public const string Mime = "mime";
		/// <summary>
		/// This value is messageId, whereas T_EjMessage.MessageId is message_id; a shared constant
		/// name does not mean a shared string.
		/// </summary>
		public const string MessageId = "messageId";
		public const string SentAt = "sent_at";
		public const string ReceivedAt = "received_at";
		public const string Subject = "subject";
		/// <summary>
		/// plain_body and html_body are separate columns.
		/// </summary>
		public const string PlainBody = "plain_body";
		public const string HtmlBody = "html_body";
		public const string Priority = "priority";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string HasAttachment = "has_attachment";
		/// <summary>
		/// "from" and "to" are SQL keywords, so any statement text using these values as column
		/// identifiers has to quote them.
		/// </summary>
		public const string From = "from";
		public const string To = "to";
		public const string Size = "size";
		/// <summary>
		/// person_id, contact_id, document_id, appointment_id and sale_id are five separate _id
		/// columns.
		/// </summary>
		public const string PersonId = "person_id";
		public const string ContactId = "contact_id";
		public const string DocumentId = "document_id";
		public const string AppointmentId = "appointment_id";
		public const string SaleId = "sale_id";
		public const string RepliedAt = "replied_at";
		public const string InReplyTo = "in_reply_to";
		public const string Cc = "cc";
		public const string CalData = "cal_data";
	} // all
} // ns
