/*
 * Const strings naming the SaintConfiguration table and its columns. Its key string is lowercase
 * "saintconfiguration_id", while the table string is mixed case.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SaintConfiguration
	{
		public const string _Table = "SaintConfiguration";
		public const string SaintConfigurationId = "saintconfiguration_id";
		public const string OwnerTable = "ownerTable";
		public const string Enabled = "enabled";
		/// <summary>
		/// Period1 to Period3 are capitalised strings, unlike the camelCase generation and
		/// rowsGenerated columns that follow.
		/// </summary>
		public const string Period1 = "Period1";
		public const string Period2 = "Period2";
		public const string Period3 = "Period3";
		public const string GenerationStart = "generationStart";
		public const string GenerationEnd = "generationEnd";
		public const string RowsGenerated = "rowsGenerated";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
