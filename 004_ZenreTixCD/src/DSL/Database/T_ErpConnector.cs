/*
 * Names the ErpConnector table and its columns; the key string, erpconnector_id, differs from the
 * PascalCase ErpConnectorId used for the same constant name in T_ErpConnection.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ErpConnector
	{
		public const string _Table = "ErpConnector";

		public const string ErpConnectorId = "erpconnector_id";
		/// <summary>
		/// URL keeps its all-caps value.
		/// </summary>
		public const string URL = "URL";
		public const string DisplayName = "DisplayName";
		public const string Deleted = "Deleted";
		public const string ConfigXml = "ConfigXml";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
