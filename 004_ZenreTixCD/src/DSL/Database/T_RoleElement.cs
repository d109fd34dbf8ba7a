/*
 * Names the role_element table and its columns (id, role, element_profile and crm_role) as const
 * strings.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_RoleElement
	{
		public const string _Table = "role_element";
		public const string RoleElementId = "id";
		public const string Role = "role";
		public const string ElementProfile = "element_profile";
		public const string CrmRole = "crm_role";
	}
}
