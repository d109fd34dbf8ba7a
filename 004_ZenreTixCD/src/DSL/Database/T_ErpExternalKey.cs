/*
 * Names the ErpExternalKey table and its columns, PascalCase except for the lowercase key and the
 * shared registered/updated group.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ErpExternalKey
	{
		public const string _Table = "ErpExternalKey";

		public const string ErpExternalKeyId = "erpexternalkey_id";
		/// <summary>
		/// Resolves to ErpInternalKeyId, whereas T_ErpInternalKey's own key constant resolves to
		/// erpinternalkey_id.
		/// </summary>
		public const string ErpInternalKeyId = "ErpInternalKeyId";
		public const string ErpConnectionId = "ErpConnectionId";
		public const string ErpKey = "ErpKey";
		public const string ActorType = "ActorType";
		/// <summary>
		/// MostRecentTimestamp has this same value in T_ErpConnection and T_ErpInternalKey.
		/// </summary>
		public const string MostRecentTimestamp = "MostRecentTimestamp";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
