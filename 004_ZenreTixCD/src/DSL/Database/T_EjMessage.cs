/*
 * Collects the ej_message table name and its columns as string constants; nearly all are
 * snake_case, with sentimentConfidence the one camelCase exception besides none other.
 */
using System;

using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjMessage
	{
		public const string _Table = "ej_message";

		/// <summary>
		/// The key is "id"; MessageId below is a separate column, message_id, and not this key.
		/// </summary>
		public const string EjMessageId = "id";
		public const string TicketId = "ticket_id";
		public const string SearchTitle = "search_title";
		public const string CreatedAt = "created_at";
		public const string CreatedBy = "created_by";
		public const string Type = "type";
		public const string MessageCategory = "message_category";
		public const string Author = "author";
		public const string Slevel = "slevel";
		public const string MessageId = "message_id";
		public const string TimeSpent = "time_spent";
		public const string TimeCharge = "time_charge";
		/// <summary>
		/// Body, HtmlBody and their _attachment counterparts are four distinct columns, and
		/// HtmlBodyInlineConverted is a fifth.
		/// </summary>
		public const string Body = "body";
		public const string HtmlBody = "html_body";
		public const string EmailHeader = "email_header";
		public const string DebugInfo = "debug_info";
		public const string MailSorter = "mail_sorter";
		public const string CustomerId = "customer_id";
		public const string BodyAttachment = "body_attachment";
		public const string HtmlBodyAttachment = "html_body_attachment";
		public const string HtmlBodyInlineConverted = "html_body_inline_converted";
		public const string Inbox = "inbox";
		public const string Important = "important";
		public const string Language = "language";
		public const string Sentiment = "sentiment";
		/// <summary>
		/// Casing differs from the rest of the class: the value is sentimentConfidence, not
		/// sentiment_confidence.
		/// </summary>
		public const string SentimentConfidence = "sentimentConfidence";
	} // all
} // ns
