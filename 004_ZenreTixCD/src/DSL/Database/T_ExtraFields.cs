/*
 * Names the extra_fields table and its columns; extra_table and target_extra_table are separate
 * columns, and the key is plain id.
 */
using System;

using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExtraFields
	{
		public const string _Table = "extra_fields";

		public const string ExtraFieldsId = "id";
		public const string Domain = "domain";
		public const string ExtraTable = "extra_table";
		public const string TargetExtraTable = "target_extra_table";
		/// <summary>
		/// field_name and name are two distinct columns.
		/// </summary>
		public const string FieldName = "field_name";
		public const string Name = "name";
		public const string DefaultValue = "default_value";
		public const string Type = "type";
		public const string Flags = "flags";
		public const string Params = "params";
		/// <summary>
		/// order_pos has the same value as in T_ExtraMenus and T_EjselEjsel.
		/// </summary>
		public const string OrderPos = "order_pos";
		public const string Description = "description";
	} // all
} // ns
