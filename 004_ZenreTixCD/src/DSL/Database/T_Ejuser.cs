/*
 * Maps the ejuser table and its columns to string constants; unlike many classes here, every value
 * is lowercase, with no camelCase or PascalCase names and no registered/updated group.
 */
using System;
using System.Collections.Generic;

using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_Ejuser
	{
		public const string _Table = "ejuser";

		public const string EjuserId = "id";
		/// <summary>
		/// Naming is not uniform: Loginname becomes loginname but AccessLevel becomes access_level,
		/// so take each value from its constant rather than deriving it from the name.
		/// </summary>
		public const string Loginname = "loginname";
		/// <summary>
		/// This column is usergroup, while T_EjRole uses user_group.
		/// </summary>
		public const string Usergroup = "usergroup";
		public const string Username = "username";
		public const string Password = "password";
		public const string Firstname = "firstname";
		public const string Middlename = "middlename";
		public const string Lastname = "lastname";
		public const string Email = "email";
		public const string AccessLevel = "access_level";
		public const string Status = "status";
		public const string Signature = "signature";
		/// <summary>
		/// notify_mask, email_mask and sms_mask are three parallel columns; the separate sms column
		/// comes later.
		/// </summary>
		public const string NotifyMask = "notify_mask";
		public const string EmailMask = "email_mask";
		public const string SmsMask = "sms_mask";
		public const string Language = "language";
		public const string Dictionary = "dictionary";
		public const string DefaultCategory = "default_category";
		public const string Textareasize = "textareasize";
		public const string Flags = "flags";
		public const string LastCategory = "last_category";
		public const string ProfileId = "profile_id";
		public const string HiddenBagBitset = "hidden_bag_bitset";
		public const string NotifyExternalLock = "notify_external_lock";
		public const string NotifyExternalSource = "notify_external_source";
		public const string LoginAttempts = "login_attempts";
		public const string LastLoginAttempt = "last_login_attempt";
		public const string IdleTime = "idle_time";
		public const string DefaultUser = "default_user";
		public const string Sms = "sms";
		public const string NewGui = "new_gui";
		/// <summary>
		/// These four dbi_ values are identical to those in T_EabEntry.
		/// </summary>
		public const string DbiAgentId = "dbi_agent_id";
		public const string DbiKey = "dbi_key";
		public const string DbiLastSyncronized = "dbi_last_syncronized";
		public const string DbiLastModified = "dbi_last_modified";
		public const string MinuteOffset = "minute_offset";
		/// <summary>
		/// date_format, date_format_string and date_format_long_string are three distinct columns.
		/// </summary>
		public const string DateFormat = "date_format";
		public const string SimultaneousLogin = "simultaneous_login";
		public const string PictureId = "picture_id";
		public const string NotPresent = "not_present";
		public const string DefaultStatusNewTicket = "default_status_new_ticket";
		public const string DefaultStatusAddMessage = "default_status_add_message";
		public const string NumExpandedMessages = "num_expanded_messages";
		public const string DateFormatString = "date_format_string";
		public const string TimeFormatString = "time_format_string";
		public const string DateFormatLongString = "date_format_long_string";
		public const string ChatStatus = "chat_status";
	} // all
} // ns
