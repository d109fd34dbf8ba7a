/*
 * Const strings for the SORFCT table name and its columns, such as field type, content, caption
 * and totals text, aggregate function, display type and number format.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SORFCT
	{
		public const string _Table = "SORFCT";
		public const string SORFCTId = "SORFCT_id";
		/// <summary>
		/// SORSectionId uses the same "SORSection_id" string as the key in T_SORSection and the
		/// matching field in T_SORField.
		/// </summary>
		public const string SORSectionId = "SORSection_id";
		public const string FieldType = "fieldType";
		public const string Content = "content";
		public const string GroupFooterType = "groupFooterType";
		public const string Caption = "caption";
		/// <summary>
		/// Caption and TotalsCaption each have a paired ResId column string next to them.
		/// </summary>
		public const string CaptionResId = "captionResId";
		public const string TotalsCaption = "totalsCaption";
		public const string TotalsResId = "totalsResId";
		public const string AggregateFunction = "aggregateFunction";
		public const string DisplayType = "displayType";
		public const string NumberFormat = "numberFormat";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
