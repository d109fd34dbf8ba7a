/*
 * Names the ExtAppGroupLink table and its columns; ExtAppId here is lowercase extapp_id, not
 * T_ExtApp's ExtApp_id.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExtAppGroupLink
	{
		public const string _Table = "ExtAppGroupLink";

		public const string ExtappgrouplinkId = "extappgrouplink_id";
		public const string ExtAppId = "extapp_id";
		/// <summary>
		/// group_id has the same value as in T_EjCategoryGroupLink and T_ExtraMenus.
		/// </summary>
		public const string GroupId = "group_id";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
