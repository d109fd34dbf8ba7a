/*
 * Names the ErpConfiguration table, whose key is lowercase erpconfiguration_id while the three
 * setting columns are PascalCase and the trailing five follow the shared registered/updated
 * strings.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ErpConfiguration
	{
		public const string _Table = "ErpConfiguration";

		public const string ErpConfigurationId = "erpconfiguration_id";
		public const string ConnectionRank = "ConnectionRank";
		public const string SyncInterval = "SyncInterval";
		public const string SyncRunning = "SyncRunning";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
