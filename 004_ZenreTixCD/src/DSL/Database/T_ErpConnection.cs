/*
 * Maps the ErpConnection table and its columns to constants; the key is lowercase
 * erpconnection_id, but other ERP classes name this connection by the PascalCase string
 * ErpConnectionId.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ErpConnection
	{
		public const string _Table = "ErpConnection";

		public const string ErpConnectionId = "erpconnection_id";
		/// <summary>
		/// The value here is "ErpConnectorId", different from T_ErpConnector's key string
		/// "erpconnector_id", so qualify the constant with its class.
		/// </summary>
		public const string ErpConnectorId = "ErpConnectorId";
		public const string DisplayName = "DisplayName";
		public const string DisplayDescription = "DisplayDescription";
		public const string Active = "Active";
		public const string ConnectionId = "ConnectionId";
		public const string MostRecentTimestamp = "MostRecentTimestamp";
		public const string AllAccess = "AllAccess";
		public const string Deleted = "Deleted";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
