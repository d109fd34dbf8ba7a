/*
 * Names the extra_menus table and its columns; the table string plus _id is the extra_menus_id
 * column of T_Ejscript.
 */
using System;

using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExtraMenus
	{
		public const string _Table = "extra_menus";

		public const string ExtraMenusId = "id";
		public const string Screen = "screen";
		public const string Label = "label";
		public const string Url = "url";
		public const string Target = "target";
		public const string IconUrl = "icon_url";
		public const string ExtraInfo = "extra_info";
		public const string OrderPos = "order_pos";
		public const string Flags = "flags";
		public const string BaseProgram = "base_program";
		/// <summary>
		/// extra_table and group_id carry the same strings as in T_ExtraFields and
		/// T_ExtAppGroupLink respectively.
		/// </summary>
		public const string ExtraTable = "extra_table";
		public const string GroupId = "group_id";
	} // all
} // ns
