/*
 * Maps the relations table to C# constants: _Table holds the table name and each other field holds
 * one column name. Code that builds SQL or mappings can use these in place of retyped literals.
 * Because the fields are const, each caller compiles the literal into its own assembly, so a
 * changed string reaches other assemblies only after they are rebuilt.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_Relations
	{
		public const string _Table = "relations";
		public const string RelationId = "relation_id";
		public const string ReldefId = "reldef_id";
		public const string SourceTable = "source_table";
		public const string SourceRecord = "source_record";
		public const string DestinationTable = "destination_table";
		public const string DestinationRecord = "destination_record";
		public const string Relcomment = "relcomment";
		public const string Reversed = "reversed";
		public const string GroupIdx = "group_idx";
		/// <summary>
		/// From here the column strings switch from snake_case to camelCase, as in "startDate" and
		/// "relFlags". The string has to match the column, not the C# name.
		/// </summary>
		public const string StartDate = "startDate";
		public const string EndDate = "endDate";
		public const string RelFlags = "relFlags";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string AssociateId = "associateId";
	}
}
