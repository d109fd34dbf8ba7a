using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;
using System.Reflection;

namespace ZenreTix.CD.DSL.Database.Steps_Mailings
{
    [Dictionary("Mailings", 4, ReleaseState.ReadyToUse)]
    public class Mailing_04_ShipmentStatus : DictionaryStep
    {
        public override void Structure()
        {
            // The builder puts a field change on the table ModifyTable named last, so each table is
            // named just before its field is marked.
            var s_shipment_mod = ModifyTable("s_shipment");

            // An ITableModifier._MarkAsEnum method does not yet exist... so we use a hack until it does (will replace with official method when and if it emerges)
            var miMarkAsEnum = s_shipment_mod.GetType().GetMethod("InternalMarkAsEnum", BindingFlags.NonPublic | BindingFlags.Instance);

            // Arguments are column name, enum type and default value.
            miMarkAsEnum.Invoke(s_shipment_mod, new object[] { "status", typeof(ShipmentStatus), ShipmentStatus.None });
            // s_link_customer.link_type gets no default, while the statical table defaults to
            // ShipmentLinkType.Link.
            var s_link_customer_mod = ModifyTable("s_link_customer");
            miMarkAsEnum.Invoke(s_link_customer_mod, new object[] { "link_type", typeof(ShipmentLinkType), null });
            var s_link_customer_statical_mod = ModifyTable("s_link_customer_statical");
            miMarkAsEnum.Invoke(s_link_customer_statical_mod, new object[] { "link_type", typeof(ShipmentLinkType), ShipmentLinkType.Link });
        }

        public override string StepDocumentationMD()
        {
            return "Change type of S_Shipment.Status to a defined enum called ShipmentStatus and change type of (S_Link_Customer/S_Link_Customer_Statical).LinkType to ShipmentLinkType.";
        }
    }

}
