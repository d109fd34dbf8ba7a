/*
 * Names the ExtAppHeadingLink table and its columns, laid out like T_ExtAppGroupLink but with
 * heading_id in place of group_id.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExtAppHeadingLink
	{
		public const string _Table = "ExtAppHeadingLink";

		/// <summary>
		/// The key is extappheadinglink_id, all lowercase, unlike the table string.
		/// </summary>
		public const string ExtappheadinglinkId = "extappheadinglink_id";
		public const string ExtAppId = "extapp_id";
		public const string HeadingId = "heading_id";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
