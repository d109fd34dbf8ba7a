/*
 * Names the email_attachment table and its columns; EmailItemId carries the same string,
 * email_item_id, as the key in T_EmailItem.
 */
using System;

using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EmailAttachment
	{
		public const string _Table = "email_attachment";

		public const string EmailAttachmentId = "email_attachment_id";
		public const string EmailItemId = "email_item_id";
		public const string Cid = "cid";
		public const string Description = "description";
		public const string Filename = "filename";
		public const string Disposition = "disposition";
		public const string Type = "type";
		public const string Encoding = "encoding";
		/// <summary>
		/// Size shares its value "size" with T_EmailItem.Size.
		/// </summary>
		public const string Size = "size";
	} // all
} // ns
