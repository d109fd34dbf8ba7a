/*
 * Const strings for the SaleStakeholder table name and its columns. These are sale, contact and
 * person references, a rank, a stakeholder role, a comment and the shared audit columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SaleStakeholder
	{
		public const string _Table = "SaleStakeholder";
		/// <summary>
		/// The key string "salestakeholder_id" is all lowercase, while the table string is
		/// "SaleStakeholder".
		/// </summary>
		public const string SaleStakeholderId = "salestakeholder_id";
		public const string SaleId = "sale_id";
		public const string ContactId = "contact_id";
		public const string PersonId = "person_id";
		public const string Rank = "rank";
		public const string StakeholderRoleId = "stakeholderrole_id";
		public const string Comment = "comment";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
