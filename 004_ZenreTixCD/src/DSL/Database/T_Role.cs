/*
 * Const strings for the Role table name and its columns. The key column string is "Role_id", with
 * a capital R.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_Role
	{
		public const string _Table = "Role";
		public const string RoleId = "Role_id";
		public const string Name = "name";
		public const string Rank = "rank";
		public const string Tooltip = "tooltip";
		public const string Deleted = "deleted";
		public const string RoleType = "roleType";
		public const string EncryptedCheck = "encryptedCheck";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		/// <summary>
		/// UseCategories comes after the audit columns and maps to the snake_case "use_categories",
		/// unlike the camelCase strings above it.
		/// </summary>
		public const string UseCategories = "use_categories";
	}
}
