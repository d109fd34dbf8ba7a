/*
 * Names the ejsel_source_script table, holding only a key and a body column.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjselSourceScript
	{
		public const string _Table = "ejsel_source_script";

		public const string EjselSourceScriptId = "id";
		public const string Body = "body";
	} // all
} // ns
