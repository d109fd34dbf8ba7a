/*
 * Const strings naming the SORPublish table and its columns, including name and description ResId
 * columns, a default label layout and built-in and edited markers.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SORPublish
	{
		public const string _Table = "SORPublish";
		public const string SORPublishId = "SORPublish_id";
		/// <summary>
		/// SORTemplateId holds the same string as T_SORTemplate.SORTemplateId.
		/// </summary>
		public const string SORTemplateId = "SORTemplate_id";
		public const string Name = "name";
		public const string NameResId = "nameResId";
		/// <summary>
		/// AssociateId here is "associate_id", unlike the camelCase "associateId" in T_Relations
		/// and T_SMessageblock.
		/// </summary>
		public const string AssociateId = "associate_id";
		public const string CCount = "cCount";
		public const string DescriptionResId = "descriptionResId";
		public const string DefaultLabelLayout = "defaultLabelLayout";
		public const string ForceDefault = "forceDefault";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string Description = "description";
		public const string IsBuiltIn = "isBuiltIn";
		public const string IsEdited = "isEdited";
	}
}
