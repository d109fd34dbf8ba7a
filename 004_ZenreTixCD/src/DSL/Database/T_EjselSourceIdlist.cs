/*
 * Names the ejsel_source_idlist table, which has only a key and a name column.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjselSourceIdlist
	{
		public const string _Table = "ejsel_source_idlist";

		public const string EjselSourceIdlistId = "id";
		public const string Name = "name";
	} // all
} // ns
