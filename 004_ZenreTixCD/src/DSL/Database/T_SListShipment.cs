/*
 * Const strings for the s_list_shipment table and its id, list_id, shipment_id, type and status
 * columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SListShipment
	{
		public const string _Table = "s_list_shipment";
		public const string SListShipmentId = "id";
		public const string ListId = "list_id";
		public const string ShipmentId = "shipment_id";
		public const string Type = "type";
		public const string Status = "status";
	}
}
