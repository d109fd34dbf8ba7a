/*
 * Names the foreignapp table with its key and name columns and the shared registered/updated
 * group; the key string foreignapp_id is repeated in T_ForeignDevice.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ForeignApp
	{
		public const string _Table = "foreignapp";

		public const string ForeignappId = "foreignapp_id";
		public const string Name = "name";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
