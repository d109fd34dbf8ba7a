/*
 * Const strings for the SaleTypeCat table name and its name, rank, tooltip and deleted columns,
 * plus the shared audit columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SaleTypeCat
	{
		public const string _Table = "SaleTypeCat";
		/// <summary>
		/// The key string is "SaleTypeCat_Id" with a capital I.
		/// </summary>
		public const string SaleTypeCatId = "SaleTypeCat_Id";
		public const string Name = "name";
		public const string Rank = "rank";
		public const string Tooltip = "tooltip";
		public const string Deleted = "deleted";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
