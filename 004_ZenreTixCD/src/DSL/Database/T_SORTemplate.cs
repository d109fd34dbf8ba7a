/*
 * Const strings naming the SORTemplate table and its columns. Besides subject, view name, layout
 * and ordering, they cover orientation, print width and four margins, which use the same strings
 * as T_SORLabelLayout.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SORTemplate
	{
		public const string _Table = "SORTemplate";
		public const string SORTemplateId = "SORTemplate_id";
		public const string Subject = "subject";
		public const string ViewName = "viewName";
		public const string Layout = "layout";
		public const string Orientation = "orientation";
		public const string OrderBy = "orderBy";
		public const string PrintWidth = "printWidth";
		public const string BottomMargin = "bottomMargin";
		public const string TopMargin = "topMargin";
		public const string LeftMargin = "leftMargin";
		public const string RightMargin = "rightMargin";
		/// <summary>
		/// Published is listed just before the shared audit columns.
		/// </summary>
		public const string Published = "published";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
