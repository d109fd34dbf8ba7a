/*
 * Holds the ReporterListDef table name and its column names as const strings. The table and key
 * strings keep mixed casing, such as "ReporterListDef_id", and on a case-sensitive database a
 * caller has to use these exact strings.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_ReporterListDef
	{
		public const string _Table = "ReporterListDef";
		public const string ReporterListDefId = "ReporterListDef_id";
		public const string OleViewId = "oleViewId";
		public const string OleFieldKey = "oleFieldKey";
		public const string OleFieldName = "oleFieldName";
		public const string ListSource = "listSource";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
