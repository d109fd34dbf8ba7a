/*
 * Step 3 of the ZenreTix dictionary. It creates a DatabaseModel table that holds a model version
 * name, a unicode flag and a compressed model blob. It also changes field definitions in several
 * existing tables. CustomPriming adds no data.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Step 3 of the ZenreTix dictionary; the attribute number and StepNumber are kept equal.
    /// </summary>
    [Dictionary("ZenreTix", 3, ReleaseState.Released)]
    public class ZenreTix80_3_CD2 : DictionaryStep
    {
        public const int StepNumber = 3;
        public const ReleaseState State = ReleaseState.Released; 

        public override void Structure()
        {     
            CreateTable("DatabaseModel", "New DatabaseModel used by Continuous Database").
                AddString("ModelVersion", "Model type version name - not the data, but the structure of the model itself", 128, true).
                AddBool("IsDatabaseUnicode", "Almost all databases are unicode capable").
                AddBlob("ModelData", "Compressed json string containing DatabaseModel of the given version");

            // Each call indexes a single column, so TableName and TableNumber must each be unique
            // on their own, not just as a pair.
            ModifyTable("sequence").
                AddUniqueIndex("TableName").
                AddUniqueIndex("TableNumber");

            // Only the length, 1024, is passed for http_user_agent. The statical table below gets
            // the same change.
            ModifyTable("s_link_customer").
                ModifyField("http_user_agent", null, 1024);

            ModifyTable("s_link_customer_statical").
                ModifyField("http_user_agent", null, 1024);

            // Each field gets the same argument pattern: null, null, then false as the fourth
            // argument.
            ModifyTable("s_shipment_addr").
                ModifyField("status", null, null, false).
                ModifyField("contact_id", null, null, false).
                ModifyField("sending_time", null, null, false);

            ModifyTable("sms").
                ModifyField("session_key", null, null, false).
                ModifyField("outgoing_message_id", null, null, false);
        }

        /// <summary>
        /// Left empty, so this step writes no priming rows.
        /// </summary>
        public override void CustomPriming()
        {
        }
    }
}
