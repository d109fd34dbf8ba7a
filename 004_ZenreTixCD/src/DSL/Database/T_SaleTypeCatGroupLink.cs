/*
 * Const strings naming the SaleTypeCatGroupLink table and its key, category and group columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SaleTypeCatGroupLink
	{
		public const string _Table = "SaleTypeCatGroupLink";
		public const string SaleTypeCatGroupLinkId = "saletypecatgrouplink_id";
		/// <summary>
		/// This string is all lowercase "saletypecat_id". T_SaleTypeCat uses "SaleTypeCat_Id", and
		/// T_Sale uses "saleTypeCat_id".
		/// </summary>
		public const string SaleTypeCatId = "saletypecat_id";
		public const string GroupId = "group_id";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
