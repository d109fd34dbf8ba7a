/*
 * Names the ejsel_result_set table, whose MetaResult column is "meta_result", not the full
 * ejsel_meta_result table string.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjselResultSet
	{
		public const string _Table = "ejsel_result_set";

		public const string EjselResultSetId = "id";
		public const string MetaResult = "meta_result";
		public const string RefId = "ref_id";
	} // all
} // ns
