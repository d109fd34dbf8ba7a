/*
 * Version 11 of the ConsentManagement dictionary sets replication for the consent tables.
 * ConsentPerson and ShipmentTypeReservation replicate ServerGlobalToDataCenter, and
 * ConsentPurpose, ConsentSource, LegalBase and ShipmentType replicate Bidirectional.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Linq;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ConsentManagement", 11)]
    public class ConsentManagementStep11_Travel : DictionaryStep
    {
        public override void Structure()
        {
            // Replication is found by reflection in the interface map of
            // ITableProperties<ITableCreator> on the type ModifyTable returns, and is then invoked
            // on each table's builder. First throws if no method by that name is mapped.
            var replicationMethod = ModifyTable("ConsentPerson").GetType().GetInterfaceMap(typeof(ITableProperties<ITableCreator>)).InterfaceMethods
                .Where(m => m.Name == "Replication").First();

            var serverToDataCenter = new object[] { ReplicationFlags.ServerGlobalToDataCenter };
            var bidirectional = new object[] { ReplicationFlags.Bidirectional };

            replicationMethod.Invoke(ModifyTable("ConsentPerson"), serverToDataCenter);
            replicationMethod.Invoke(ModifyTable("ShipmentTypeReservation"), serverToDataCenter);

            replicationMethod.Invoke(ModifyTable("ConsentPurpose"), bidirectional);
            replicationMethod.Invoke(ModifyTable("ConsentSource"), bidirectional);
            replicationMethod.Invoke(ModifyTable("LegalBase"), bidirectional);
            replicationMethod.Invoke(ModifyTable("ShipmentType"), bidirectional);
        }
    }
}
