/*
 * Const strings for the s_messageblock table. Most s_ tables here use "id" as the key, but this
 * one's key string is "s_messageblock_id".
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SMessageblock
	{
		public const string _Table = "s_messageblock";
		public const string SMessageblockId = "s_messageblock_id";
		public const string Block = "block";
		/// <summary>
		/// AssociateId uses the camelCase string "associateId", the same as in T_Relations.
		/// </summary>
		public const string AssociateId = "associateId";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
