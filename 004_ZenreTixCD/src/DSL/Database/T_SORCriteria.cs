/*
 * Names the SORCriteria table and its columns as const strings.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SORCriteria
	{
		public const string _Table = "SORCriteria";
		public const string SORCriteriaId = "SORCriteria_id";
		/// <summary>
		/// SORPublishId and SOROperatorsId hold the same column strings as the key constants in
		/// T_SORPublish and T_SOROperators.
		/// </summary>
		public const string SORPublishId = "SORPublish_id";
		public const string FieldName = "fieldName";
		public const string SOROperatorsId = "SOROperators_id";
		/// <summary>
		/// Value1 and Value2 name two separate columns, value1 and value2.
		/// </summary>
		public const string Value1 = "value1";
		public const string Value2 = "value2";
		public const string UseIt = "useIt";
		public const string WhereOrder = "whereOrder";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		/// <summary>
		/// Locked is listed after the audit columns.
		/// </summary>
		public const string Locked = "locked";
	}
}
