/*
 * Names the ext_field table; its ExtTable column is spelled exactly as T_ExtTable._Table, and
 * SeqOrder is seq_order rather than order_pos.
 */
using System;

using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExtField
	{
		public const string _Table = "ext_field";

		public const string ExtFieldId = "id";
		public const string ExtTable = "ext_table";
		public const string SeqOrder = "seq_order";
		public const string Name = "name";
		public const string Target = "target";
		public const string Flags = "flags";
		public const string Datatype = "datatype";
	} // all
} // ns
