/*
 * Const strings naming the SaleTypeGroupLink table and its key, saletype_id and group_id columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SaleTypeGroupLink
	{
		public const string _Table = "SaleTypeGroupLink";
		public const string SaleTypegrouplinkId = "saletypegrouplink_id";
		/// <summary>
		/// The lowercase "saletype_id" differs in case from T_SaleType's "SaleType_Id".
		/// </summary>
		public const string SaleTypeId = "saletype_id";
		public const string GroupId = "group_id";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
