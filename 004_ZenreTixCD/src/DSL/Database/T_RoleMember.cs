/*
 * Const strings for the role_member table and its id, role and ejuser columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_RoleMember
	{
		public const string _Table = "role_member";
		public const string RoleMemberId = "id";
		public const string Role = "role";
		public const string Ejuser = "ejuser";
	}
}
