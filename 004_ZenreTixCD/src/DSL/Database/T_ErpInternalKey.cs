/*
 * Names the ErpInternalKey table and its columns; tableId and recordId here are camelCase, while
 * T_Favourite and T_ForeignKey spell the same constants table_id and record_id.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ErpInternalKey
	{
		public const string _Table = "ErpInternalKey";

		public const string ErpInternalKeyId = "erpinternalkey_id";
		public const string TableId = "tableId";
		public const string RecordId = "recordId";
		/// <summary>
		/// Same value as in T_ErpExternalKey.
		/// </summary>
		public const string MostRecentTimestamp = "MostRecentTimestamp";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
