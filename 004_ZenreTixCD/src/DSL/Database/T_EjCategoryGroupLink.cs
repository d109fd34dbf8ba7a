/*
 * Names a table spelled in PascalCase, EjCategoryGroupLink, whose columns mix snake_case with the
 * camelCase updatedCount, so each value must be used exactly as written.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjCategoryGroupLink
	{
		public const string _Table = "EjCategoryGroupLink";

		public const string EjCategorygrouplinkId = "ej_categorygrouplink_id";
		public const string EjCategoryId = "ej_category_id";
		public const string GroupId = "group_id";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
