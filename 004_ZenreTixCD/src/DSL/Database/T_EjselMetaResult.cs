/*
 * Names the ejsel_meta_result table; its Ejselection column shares its string with
 * T_Ejselection._Table.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjselMetaResult
	{
		public const string _Table = "ejsel_meta_result";

		public const string EjselMetaResultId = "id";
		public const string Ejselection = "ejselection";
		public const string Owner = "owner";
		public const string CreatedAt = "created_at";
	} // all
} // ns
