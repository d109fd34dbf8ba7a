/*
 * Maps the ejscript table and fifteen columns to constants, ending with the registered/updated
 * group of five that recurs with the same values in many classes here.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_Ejscript
	{
		public const string _Table = "ejscript";

		public const string EjscriptId = "id";
		public const string HierarchyId = "hierarchy_id";
		public const string Description = "description";
		public const string IncludeId = "include_id";
		public const string AccessKey = "access_key";
		public const string Body = "body";
		public const string HtmlOutput = "html_output";
		public const string LongDescription = "long_description";
		/// <summary>
		/// The value extra_menus_id is the extra_menus table string from T_ExtraMenus with _id
		/// appended.
		/// </summary>
		public const string ExtraMenusId = "extra_menus_id";
		public const string UniqueIdentifier = "unique_identifier";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
