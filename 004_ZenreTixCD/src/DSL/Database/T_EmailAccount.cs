/*
 * Names the email_account table and its columns; the key, email_account_id, is prefixed with the
 * table string instead of being plain id.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EmailAccount
	{
		public const string _Table = "email_account";

		public const string EmailAccountId = "email_account_id";
		public const string EmailAddress = "email_address";
		public const string AssociateId = "associate_id";
		public const string IncomingAuth = "incoming_auth";
		public const string OutgoingAuth = "outgoing_auth";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		/// <summary>
		/// The value "default" is also an SQL keyword, so statement text that uses it as a column
		/// identifier has to quote it.
		/// </summary>
		public const string Default = "default";
		public const string AccountStatus = "account_status";
		/// <summary>
		/// encryptedCheck is the one camelCase value here besides updatedCount.
		/// </summary>
		public const string EncryptedCheck = "encryptedCheck";
		public const string ErrorCount = "error_count";
		public const string ErrorReason = "error_reason";
	} // all
} // ns
