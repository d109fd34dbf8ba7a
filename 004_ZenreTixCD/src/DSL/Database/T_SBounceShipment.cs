/*
 * Const strings naming the s_bounce_shipment table and its id, shipment_id, customer_id and email
 * columns.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SBounceShipment
	{
		public const string _Table = "s_bounce_shipment";
		public const string SBounceShipmentId = "id";
		public const string ShipmentId = "shipment_id";
		public const string CustomerId = "customer_id";
		public const string Email = "email";
	}
}
