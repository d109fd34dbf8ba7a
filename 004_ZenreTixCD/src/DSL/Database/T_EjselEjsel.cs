/*
 * Names the ejsel_ejsel table; its Parent and Child columns are plain "parent" and "child",
 * without an _id suffix.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjselEjsel
	{
		public const string _Table = "ejsel_ejsel";

		public const string EjselEjselId = "id";
		public const string Parent = "parent";
		public const string Child = "child";
		public const string Operation = "operation";
		public const string OrderPos = "order_pos";
	} // all
} // ns
