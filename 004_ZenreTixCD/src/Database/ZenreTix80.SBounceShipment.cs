/*
 * Defines the s_bounce_shipment table, which records one email bounce per row, tied to the
 * shipment it belongs to and the person it came from, along with the address that bounced.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Linq;
namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        private void CreateTableSBounceShipment()
        {
            // The legacy table and primary key names are set before any column. Each foreign key
            // is followed by the legacy C# name for that column, and the bounced address is capped
            // at 255 characters.
            CreateTable("s_bounce_shipment", "Email bounces from customers", false, false, null)
                 .Legacy.SetTableNames("s_bounce_shipment", "SBounceShipment")
                 .TableProperties.CsDirectAccess()
                 .Legacy.PrimaryKey("id", "Primary key")
                 .Legacy.SetFieldNames("id", "SBounceShipmentId")
                 .Legacy.SetFieldNames("id", "SBounceShipmentId")
                // Core
                 .AddForeignKey("shipment_id", "The shipment this bounce belongs to", "s_shipment", mandatory: true, defaultValue: -1, constraints: true).Legacy.SetFieldNames("shipment_id", "ShipmentId")
                 .AddForeignKey("customer_id", "The customer this bounce came from", "person", mandatory: true, defaultValue: -1, constraints: true).Legacy.SetFieldNames("customer_id", "CustomerId")
                 .AddString("email", "The email address for this particular bounce", 255);

        }
    }
}
