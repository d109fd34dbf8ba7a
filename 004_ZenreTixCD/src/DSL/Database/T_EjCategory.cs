/*
 * Holds the ej_category table name plus fourteen column names as compile-time constants.
 */
using System;

using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjCategory
	{
		public const string _Table = "ej_category";

		/// <summary>
		/// The key resolves to plain "id", while T_EjCategoryGroupLink refers to a category as
		/// ej_category_id, so the two strings are not interchangeable.
		/// </summary>
		public const string EjCategoryId = "id";
		public const string ParentId = "parent_id";
		public const string Name = "name";
		public const string CategoryMaster = "category_master";
		public const string Fullname = "fullname";
		public const string Flags = "flags";
		public const string DelegateMethod = "delegate_method";
		public const string DelegateCounter = "delegate_counter";
		public const string ExternalName = "external_name";
		public const string AssignmentLag = "assignment_lag";
		public const string ReplyTemplate = "reply_template";
		public const string NotificationEmail = "notification_email";
		public const string ClosingStatus = "closing_status";
		public const string MsgClosingStatus = "msg_closing_status";
	} // all
} // ns
