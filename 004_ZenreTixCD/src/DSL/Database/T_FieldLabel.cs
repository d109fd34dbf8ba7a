/*
 * Names the FieldLabel table and its columns; the key is FieldLabel_id and the data columns
 * resourceId and parentId are camelCase, ahead of the shared registered/updated group.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_FieldLabel
	{
		public const string _Table = "FieldLabel";

		public const string FieldLabelId = "FieldLabel_id";
		public const string ResourceId = "resourceId";
		public const string ParentId = "parentId";
		public const string Active = "active";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
