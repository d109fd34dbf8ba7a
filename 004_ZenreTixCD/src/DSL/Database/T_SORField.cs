/*
 * Const strings for the SORField table name and its columns. They cover field type and content,
 * position and size, running, function and grouping settings, visibility, font styling, alignment
 * and data format, followed by the shared audit columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SORField
	{
		public const string _Table = "SORField";
		public const string SORFieldId = "SORField_id";
		/// <summary>
		/// Holds the same "SORSection_id" string as T_SORSection.SORSectionId.
		/// </summary>
		public const string SORSectionId = "SORSection_id";
		public const string FieldType = "fieldType";
		public const string Content = "content";
		public const string ContentResId = "contentResId";
		/// <summary>
		/// SetTop, SetLeft, SetHeight and SetWidth name four separate position and size columns.
		/// </summary>
		public const string SetTop = "setTop";
		public const string SetLeft = "setLeft";
		public const string SetHeight = "setHeight";
		public const string SetWidth = "setWidth";
		public const string Running = "running";
		public const string Func = "func";
		public const string GroupType = "groupType";
		public const string Sgroup = "sgroup";
		public const string Visible = "visible";
		/// <summary>
		/// The seven font column strings run from fontName to fontUnderline.
		/// </summary>
		public const string FontName = "fontName";
		public const string FontSize = "fontSize";
		public const string FontColor = "fontColor";
		public const string FontBold = "fontBold";
		public const string FontItalic = "fontItalic";
		public const string FontStrikethrough = "fontStrikethrough";
		public const string FontUnderline = "fontUnderline";
		public const string Alignment = "alignment";
		public const string DataFormat = "dataFormat";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
