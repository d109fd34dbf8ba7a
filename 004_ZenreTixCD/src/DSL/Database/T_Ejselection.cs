/*
 * Names the ejselection table and thirteen columns; its table string is reused verbatim as a
 * column in T_EjselMetaResult.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_Ejselection
	{
		public const string _Table = "ejselection";

		public const string EjselectionId = "id";
		public const string Name = "name";
		/// <summary>
		/// IncludeId and HierarchyId carry the same strings as in T_Ejscript.
		/// </summary>
		public const string IncludeId = "include_id";
		public const string EjTable = "ej_table";
		public const string DisplayProperties = "display_properties";
		public const string HierarchyId = "hierarchy_id";
		public const string SourceType = "source_type";
		public const string SourceId = "source_id";
		public const string AccessLevel = "access_level";
		public const string LeftMenu = "left_menu";
		public const string Creator = "creator";
		public const string LastCount = "last_count";
		public const string ResultConfig = "result_config";
	} // all
} // ns
