/*
 * Names the role_category table and its columns (id, role, category and crm_role) as const
 * strings.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_RoleCategory
	{
		public const string _Table = "role_category";
		public const string RoleCategoryId = "id";
		public const string Role = "role";
		public const string Category = "category";
		public const string CrmRole = "crm_role";
	}
}
