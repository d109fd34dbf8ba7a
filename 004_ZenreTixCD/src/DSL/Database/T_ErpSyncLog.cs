/*
 * Names the ErpSyncLog table and its columns; ErpFieldKey and CrmFieldKey carry the same strings
 * as the like-named constants in T_ErpField.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ErpSyncLog
	{
		public const string _Table = "ErpSyncLog";

		public const string ErpSyncLogId = "erpsynclog_id";
		/// <summary>
		/// Resolves to ErpExternalKeyId, while T_ErpExternalKey's key constant is
		/// erpexternalkey_id.
		/// </summary>
		public const string ErpExternalKeyId = "ErpExternalKeyId";
		public const string ErpFieldKey = "ErpFieldKey";
		public const string CrmFieldKey = "CrmFieldKey";
		public const string TargetIsCrm = "TargetIsCrm";
		/// <summary>
		/// OldValue and NewValue are separate columns.
		/// </summary>
		public const string OldValue = "OldValue";
		public const string NewValue = "NewValue";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
