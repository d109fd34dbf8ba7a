/*
 * Maps the extra_tables table and its columns to constants.
 */
using System;

using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExtraTables
	{
		public const string _Table = "extra_tables";

		public const string ExtraTablesId = "id";
		/// <summary>
		/// The constant is ExtraTableName but the value is table_name, so the string cannot be read
		/// off the constant's name.
		/// </summary>
		public const string ExtraTableName = "table_name";
		public const string Name = "name";
		public const string SearchHeader = "search_header";
		/// <summary>
		/// search_header and the view, new and edit entry headers are four separate columns.
		/// </summary>
		public const string ViewEntryHeader = "view_entry_header";
		public const string NewEntryHeader = "new_entry_header";
		public const string EditEntryHeader = "edit_entry_header";
		public const string HierarchyId = "hierarchy_id";
		public const string SortOrder = "sort_order";
		public const string DisplayField = "display_field";
		public const string Flags = "flags";
		public const string ParentField = "parent_field";
		public const string FullnameField = "fullname_field";
		/// <summary>
		/// The three screen_chooser_ columns differ only in their last word: entry, all and edit.
		/// </summary>
		public const string ScreenChooserEntry = "screen_chooser_entry";
		public const string ScreenChooserAll = "screen_chooser_all";
		public const string ScreenChooserEdit = "screen_chooser_edit";
		public const string Description = "description";
	} // all
} // ns
