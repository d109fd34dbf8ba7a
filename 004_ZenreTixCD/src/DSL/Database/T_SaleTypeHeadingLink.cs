/*
 * Const strings for the SaleTypeHeadingLink table and its key, saletype_id and heading_id columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SaleTypeHeadingLink
	{
		public const string _Table = "SaleTypeHeadingLink";
		public const string SaleTypeheadinglinkId = "saletypeheadinglink_id";
		/// <summary>
		/// Uses the same lowercase "saletype_id" string as T_SaleTypeGroupLink.
		/// </summary>
		public const string SaleTypeId = "saletype_id";
		public const string HeadingId = "heading_id";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
