/*
 * Step 13 replaces the currency_id foreign key that step 3 put on dashboard_tile_definition with a
 * three-character currency_code. One chain deletes the key field and adds the string.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 13, ReleaseState.Released)]
    public class DashboardStep13_CurrencyCode : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add currency_code to DashboardTileDefinition";
        }

        public override void Structure()
        {
            ModifyTable("dashboard_tile_definition")
                .DeleteField("currency_id").AddString("currency_code", "Currency code", 3);
        }
    }
}
