/*
 * Names the ejpackage_item table and its columns; the Ejpackage column is spelled exactly like
 * T_Ejpackage._Table, with no _id suffix.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjpackageItem
	{
		public const string _Table = "ejpackage_item";

		public const string EjpackageItemId = "id";
		public const string Ejpackage = "ejpackage";
		public const string Idx = "idx";
		public const string Domain = "domain";
		public const string ItemId = "item_id";
		public const string RefName = "ref_name";
		public const string ParentId = "parent_id";
	} // all
} // ns
