/*
 * Const strings naming the SORPublishGroupLink table and its columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SORPublishGroupLink
	{
		public const string _Table = "SORPublishGroupLink";
		public const string SORPublishGoupLinkId = "SORPublishGroupLink_id";
		/// <summary>
		/// This string is "SORPublishId" with no underscore, while T_SORPublish and T_SORCriteria
		/// use "SORPublish_id".
		/// </summary>
		public const string SORPublishId = "SORPublishId";
		public const string UserGroupId = "UserGroupId";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
