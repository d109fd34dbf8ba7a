/*
 * Const strings for the SaleTypeCatHeadingLink table and its key, category and heading_id columns,
 * plus audit columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SaleTypeCatHeadingLink
	{
		public const string _Table = "SaleTypeCatHeadingLink";
		public const string SaleTypeCatHeadingLinkId = "saletypecatheadinglink_id";
		/// <summary>
		/// Uses the lowercase "saletypecat_id", the same string as T_SaleTypeCatGroupLink.
		/// </summary>
		public const string SaleTypeCatId = "saletypecat_id";
		public const string HeadingId = "heading_id";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
