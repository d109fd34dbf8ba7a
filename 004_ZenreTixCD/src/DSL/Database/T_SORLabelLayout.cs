/*
 * Const strings naming the SORLabelLayout table and its columns. They cover paper size, the four
 * margins, column and row counts, orientation, print width and label height.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SORLabelLayout
	{
		public const string _Table = "SORLabelLayout";
		public const string SORLabelLayoutId = "SORLabelLayout_id";
		public const string Name = "name";
		public const string PaperWidth = "paperWidth";
		public const string PaperHeight = "paperHeight";
		/// <summary>
		/// The four margin strings, together with "orientation" and "printWidth" below, are the
		/// same strings T_SORTemplate uses.
		/// </summary>
		public const string TopMargin = "topMargin";
		public const string BottomMargin = "bottomMargin";
		public const string LeftMargin = "leftMargin";
		public const string RightMargin = "rightMargin";
		public const string CountColumns = "countColumns";
		public const string CountRows = "countRows";
		public const string Orientation = "orientation";
		public const string PrintWidth = "printWidth";
		public const string LabelHeight = "labelHeight";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		/// <summary>
		/// Description is listed after the audit columns.
		/// </summary>
		public const string Description = "description";
	}
}
