/*
 * Names the Favourite table and its columns; unlike most tables here it has registered_by instead
 * of registered_associate_id, and Rank keeps a capital R.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_Favourite
	{
		public const string _Table = "Favourite";

		public const string FavouriteId = "Favourite_id";
		public const string TableId = "table_id";
		public const string RecordId = "record_id";
		public const string AssociateId = "associate_id";
		public const string ExtraInfo = "extra_info";
		public const string Registered = "registered";
		public const string RegisteredBy = "registered_by";
		public const string Rank = "Rank";
	} // all
} // ns
