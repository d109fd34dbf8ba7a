/*
 * Names the foreigndevice table and its columns; ForeignappId has the same value as T_ForeignApp's
 * key, and this table's own key string reappears in T_ForeignKey.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ForeignDevice
	{
		public const string _Table = "foreigndevice";

		public const string ForeigndeviceId = "foreigndevice_id";
		public const string Name = "name";
		public const string DeviceId = "device_id";
		public const string ForeignappId = "foreignapp_id";
		public const string OwnerId = "owner_id";
		/// <summary>
		/// lastsynced and lastsynced_trans are separate columns.
		/// </summary>
		public const string Lastsynced = "lastsynced";
		public const string LastsyncedTrans = "lastsynced_trans";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
