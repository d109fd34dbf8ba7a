/*
 * Names the ErpListItemMapping table and its columns as constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ErpListItemMapping
	{
		public const string _Table = "ErpListItemMapping";

		public const string ErpListItemMappingId = "erplistitemmapping_id";
		/// <summary>
		/// Resolves to ErpFieldId, not the erpfield_id key string of T_ErpField, so the two
		/// constants are not interchangeable.
		/// </summary>
		public const string ErpFieldId = "ErpFieldId";
		/// <summary>
		/// ErpItemKey and CrmItemKey are two separate columns.
		/// </summary>
		public const string ErpItemKey = "ErpItemKey";
		public const string CrmItemKey = "CrmItemKey";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
