/*
 * Column-name constants for the s_dyn_criteria table.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SDynCriteria
	{
		public const string _Table = "s_dyn_criteria";
		public const string SDynCriteriaId = "id";
		public const string ListId = "list_id";
		public const string SortOrder = "sort_order";
		public const string Field = "field";
		public const string Operator = "operator";
		/// <summary>
		/// The C# name is CriteriaValue, but the string is the bare column name "value".
		/// </summary>
		public const string CriteriaValue = "value";
		public const string LogOp = "log_op";
	}
}
