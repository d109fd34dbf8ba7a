/*
 * Names the foreignkey table and its columns; ForeigndeviceId matches T_ForeignDevice's key
 * string, and table_id and record_id are snake_case here, unlike in T_ErpInternalKey.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ForeignKey
	{
		public const string _Table = "foreignkey";

		public const string ForeignkeyId = "foreignkey_id";
		public const string ForeigndeviceId = "foreigndevice_id";
		public const string TableId = "table_id";
		public const string RecordId = "record_id";
		public const string Seqno = "seqno";
		/// <summary>
		/// seqno, subkey and subvalue are three separate columns.
		/// </summary>
		public const string Subkey = "subkey";
		public const string Subvalue = "subvalue";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
