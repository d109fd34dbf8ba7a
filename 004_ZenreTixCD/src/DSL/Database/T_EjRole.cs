/*
 * Names the ej_role table and its seven columns; user_group here is snake_case, unlike T_Ejuser's
 * usergroup.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjRole
	{
		public const string _Table = "ej_role";

		public const string EjRoleId = "id";
		public const string Name = "name";
		public const string UseUserGroup = "use_user_group";
		public const string UserGroup = "user_group";
		public const string AccessMask = "access_mask";
		public const string AccessValues = "access_values";
		public const string UseCategories = "use_categories";
	} // all
} // ns
