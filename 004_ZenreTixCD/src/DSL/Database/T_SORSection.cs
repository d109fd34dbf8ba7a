/*
 * Const strings for the SORSection table name and its key, template, section type, height and
 * grouping-field columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SORSection
	{
		public const string _Table = "SORSection";
		public const string SORSectionId = "SORSection_id";
		/// <summary>
		/// SORTemplateId matches T_SORTemplate.SORTemplateId. T_SORField and T_SORFCT use this
		/// table's "SORSection_id" string.
		/// </summary>
		public const string SORTemplateId = "SORTemplate_id";
		public const string SectionType = "sectionType";
		public const string Height = "height";
		public const string GroupingField = "groupingField";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
