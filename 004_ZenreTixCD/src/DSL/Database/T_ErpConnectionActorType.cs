/*
 * Names the ErpConnectionActorType table and its columns, mixing a lowercase key, PascalCase data
 * columns and the shared registered/updated group.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ErpConnectionActorType
	{
		public const string _Table = "ErpConnectionActorType";

		public const string ErpConnectionActorTypeId = "erpconnectionactortype_id";
		public const string ErpConnectionId = "ErpConnectionId";
		/// <summary>
		/// ActorTypeErp and ActorTypeCrm are two columns, while T_ErpExternalKey has a single
		/// ActorType.
		/// </summary>
		public const string ActorTypeErp = "ActorTypeErp";
		public const string ActorTypeCrm = "ActorTypeCrm";
		public const string IsActive = "IsActive";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
