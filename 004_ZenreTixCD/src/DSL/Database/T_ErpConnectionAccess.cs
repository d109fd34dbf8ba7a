/*
 * Names the ErpConnectionAccess table and its columns, which are PascalCase apart from the
 * lowercase key and the shared registered/updated group.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ErpConnectionAccess
	{
		public const string _Table = "ErpConnectionAccess";

		public const string ErpConnectionAccessId = "erpconnectionaccess_id";
		/// <summary>
		/// The same constant name resolves to erpconnection_id in T_ErpConnection but to
		/// ErpConnectionId here.
		/// </summary>
		public const string ErpConnectionId = "ErpConnectionId";
		public const string AssociateId = "AssociateId";
		public const string UserGroupId = "UserGroupId";
		public const string CanConnect = "CanConnect";
		public const string CanCreateERP = "CanCreateERP";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
