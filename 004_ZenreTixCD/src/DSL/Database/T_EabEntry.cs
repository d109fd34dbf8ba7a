/*
 * Maps the eab_entry table and each of its columns to string constants, so other code can name
 * them by symbol instead of repeating literals.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EabEntry
	{
		public const string _Table = "eab_entry";

		public const string EabEntryId = "id";
		public const string FolderId = "folder_id";
		public const string Name = "name";
		public const string EmailAddress = "email_address";
		public const string SmsNumber = "sms_number";
		/// <summary>
		/// These four dbi_ values are identical to the ones in T_Ejuser.
		/// </summary>
		public const string DbiAgentId = "dbi_agent_id";
		public const string DbiKey = "dbi_key";
		public const string DbiLastSyncronized = "dbi_last_syncronized";
		public const string DbiLastModified = "dbi_last_modified";
		public const string DbiDelete = "dbi_delete";
	} // all
} // ns
