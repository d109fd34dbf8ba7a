/*
 * Const strings for the SOROperators table name and its columns, including an operator type, a
 * description with its ResId column and two operator columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SOROperators
	{
		public const string _Table = "SOROperators";
		public const string SOROperatorsId = "SOROperators_id";
		public const string OperatorType = "operatorType";
		public const string Description = "description";
		public const string DescriptionResId = "descriptionResId";
		/// <summary>
		/// Operator1 and Operator2 name two separate columns, operator1 and operator2.
		/// </summary>
		public const string Operator1 = "operator1";
		public const string Operator2 = "operator2";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
